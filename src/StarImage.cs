/*
 * Each frame, places an icon at a fixed x for the ScreenAndroid group and gives it the material
 * that matches Player.dan12345. The color array needs at least five entries.
 */
using UnityEngine;

public class StarImage : MonoBehaviour {

	public Material[] color;
	
	void Start () {
		
	}
	

	void Update () {

	// Group 0 matches no branch, so the icon keeps the x it already has; every branch sets z to
	// -15.
	if (ScreenAndroid.screen == 1)
	transform.position = new Vector3(-19.2f,transform.position.y,-15);
	
	if (ScreenAndroid.screen == 2)
	transform.position = new Vector3(-18.5f,transform.position.y,-15);
	
	if (ScreenAndroid.screen == 3)
	transform.position = new Vector3(-17.2f,transform.position.y,-15);
	
	if (ScreenAndroid.screen == 4)
	transform.position = new Vector3(-16.3f,transform.position.y,-15);
	
	// Values 0 and 1 share color[0]. Any value outside 0..5 leaves the current material in place.
	if (Player.dan12345 == 0 || Player.dan12345 == 1) GetComponent<Renderer>().material = color[0];
	if (Player.dan12345 == 2) GetComponent<Renderer>().material = color[1];
	if (Player.dan12345 == 3) GetComponent<Renderer>().material = color[2];
	if (Player.dan12345 == 4) GetComponent<Renderer>().material = color[3];
	if (Player.dan12345 == 5) GetComponent<Renderer>().material = color[4];
	
	} 
}
