/*
 * Moves along its local negative y at 10 units per second and enables its BoxCollider once x
 * passes a threshold set by the ScreenAndroid group. After its first trigger contact with an
 * object tagged "tenlua11", it starts easing its rotation toward a fixed tilt. The tilt depends on
 * whether it started above or below y 0.
 */
using UnityEngine;

public class Tenlua11 : MonoBehaviour {

	
	private bool above;
	
	/// <summary>
	/// nghieng is set by the first tenlua11 contact and is never cleared here.
	/// </summary>
	private bool nghieng;
	
	/// <summary>
	/// opera lets only the first matching contact count.
	/// </summary>
	private bool opera = true;
	
	void Start () {
	
		// A y of exactly 0 leaves above false, so that missile tilts like a lower one.
		if (transform.position.y > 0)
		above = true;
		
		if (transform.position.y < 0)
		above = false;
		
	}
	

	void Update () {
	
		// The thresholds by group are 0: 19.5, 1: 20.8, 2: 20, 3: 18.8 and 4: 18. This code only
		// ever turns the collider on, never off.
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
		
	transform.Translate(new Vector3(0,-10 * Time.deltaTime,0));
	
	// A Lerp factor of 5 * deltaTime covers about 8% of the remaining angle per frame at 60 fps,
	// so the turn eases in.
	if (nghieng && above)
	transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(-130,-90,0),5 * Time.deltaTime);
	
	if (nghieng && !above)
	transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(-50,-90,0),5 * Time.deltaTime);
	
	}
	
	void OnTriggerEnter(Collider col){
	
	if (col.tag == "tenlua11" && opera)
	{
	opera = false;
	nghieng = true;
	
	
	}
	
	}
}
