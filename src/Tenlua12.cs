/*
 * Has the same collider thresholds as Tenlua11, but moves at 9 units per second along local
 * negative y and has no tilt or trigger handling.
 */
using UnityEngine;

public class Tenlua12 : MonoBehaviour {

	void Start () {
	
	}
	

	void Update () {
	
	
			// The thresholds by group are 0: 19.5, 1: 20.8, 2: 20, 3: 18.8 and 4: 18. This code
			// only ever turns the collider on.
			if (ScreenAndroid.screen == 0)
		{
		  if (transform.position.x < 19.5f)
		  GetComponent<BoxCollider>().enabled = true;
		}
	
		if (ScreenAndroid.screen == 1)
		{
		  if (transform.position.x < 20.8f)
		  GetComponent<BoxCollider>().enabled = true;
		}
		
		if (ScreenAndroid.screen == 2)
		{
		  if (transform.position.x < 20f)
		  GetComponent<BoxCollider>().enabled = true;
		}
		
		if (ScreenAndroid.screen == 3)
		{
		  if (transform.position.x < 18.8f)
		  GetComponent<BoxCollider>().enabled = true;
		}
		
		if (ScreenAndroid.screen == 4)
		{
		   if (transform.position.x < 18f)
		   GetComponent<BoxCollider>().enabled = true;
		}
		
	transform.Translate(new Vector3(0,-9 * Time.deltaTime,0));

	}

}
