/*
 * Switches its box collider on once it moves left of an x threshold chosen by
 * ScreenAndroid.screen; nothing here switches it back off.
 */
using UnityEngine;

public class Diabay1 : MonoBehaviour {


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// The thresholds for screen 0–4 are 19.3, 20.5, 19.7, 18.5 and 17.3; any other value
		// leaves the collider unchanged.
		if (ScreenAndroid.screen == 0)
		{
			if (transform.position.x < 19.3f)
			{
				gameObject.GetComponent<BoxCollider>().enabled = true;
			}
		}
		if (ScreenAndroid.screen == 1)
		{
			if (transform.position.x < 20.5f)
			{
				gameObject.GetComponent<BoxCollider>().enabled = true;
			}
		}
		if (ScreenAndroid.screen == 2)
		{
			if (transform.position.x < 19.7f)
			{
				gameObject.GetComponent<BoxCollider>().enabled = true;
			}
		}
		if (ScreenAndroid.screen == 3)
		{
			if (transform.position.x < 18.5f)
			{
				gameObject.GetComponent<BoxCollider>().enabled = true;
			}
		}
		if (ScreenAndroid.screen == 4)
		{
			if (transform.position.x < 17.3f)
			{
				gameObject.GetComponent<BoxCollider>().enabled = true;
			}
		}
	}
}
