/*
 * Pressing clears Player.opera3; releasing spawns the play prefab and sets timeScale to 0. Setting
 * the static opera starts a coroutine that restores Player.opera3 after 0.1 seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Pause : MonoBehaviour
{
	public GameObject play;
	public static bool opera;

	void Start ()
	{
		opera=false;
	}
	
	void Update ()
	{
		if(opera)
		{
			opera=false;
			// WaitForSeconds uses scaled time, so this only finishes when timeScale is above 0.
			StartCoroutine(time()); 
		}
		// Screen 0 leaves the position untouched.
		if(ScreenAndroid.screen==1) 
		{
			transform.position=new Vector3(19.2f,transform.position.y,-15);
		}
		if(ScreenAndroid.screen==2)
		{
			transform.position=new Vector3(18.5f,transform.position.y,-15);
		}
		if(ScreenAndroid.screen==3)
		{
			transform.position=new Vector3(17.2f,transform.position.y,-15);
		}
		if(ScreenAndroid.screen==4)
		{
			transform.position=new Vector3(16.3f,transform.position.y,-15);
		}
		// Exact checks: other timeScale values leave the collider unchanged.
		if(Time.timeScale==1)
		{
			gameObject.GetComponent<BoxCollider>().enabled=true;
		}
		if(Time.timeScale==0)
		{
			gameObject.GetComponent<BoxCollider>().enabled=false;
		}
	}
	void OnMouseDown()
	{
		Player.opera3=false;
	}
	void OnMouseUp() 
	{
		Instantiate(play,new Vector3(0,0,-15),play.transform.rotation);
		Time.timeScale = 0f;
	}
	IEnumerator time()
	{
		yield return new WaitForSeconds(0.1f);
		Player.opera3=true;
	}
}
