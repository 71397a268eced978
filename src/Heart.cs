/*
 * Each frame pins the object's x to a value chosen by ScreenAndroid.screen and its z to -15,
 * keeping y; values other than 1 to 4 leave the position untouched.
 */
using UnityEngine;

public class Heart : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if (ScreenAndroid.screen == 1) {
						transform.position = new Vector3 (-7f, transform.position.y,-15f);
				}
		else if (ScreenAndroid.screen == 2) {
						transform.position = new Vector3 (-6.75f, transform.position.y, -15f);
				}
		else if (ScreenAndroid.screen == 3) {
						transform.position = new Vector3 (-6.2f, transform.position.y, -15f);
				}
		else if (ScreenAndroid.screen == 4) {
						transform.position = new Vector3 (-5.9f, transform.position.y, -15f);
				}
	}
}
