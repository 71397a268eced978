/*
 * A missile moving along its local negative y axis at 20 units per second. Once it passes a left x
 * threshold set by ScreenAndroid.screen, it slows toward 10, turns, then speeds up, and it is
 * removed beyond x 27. Its box collider goes off past a right threshold set by the same value;
 * screen values outside 0–4 trigger neither.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DanTenlua3Down : MonoBehaviour {

	float y = 20;
	float ro = 1;
	bool opera2;
	bool opera3;
	// Use this for initialization
	void Start () {
		transform.rotation = Quaternion.Euler(-100, -90, 0);
	}
	
	// Update is called once per frame
	void Update () {

		//android
		if (ScreenAndroid.screen == 0)
		{
			if (transform.position.x > 19)
			{
				gameObject.GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 1)
		{
			if (transform.position.x > 20.2f)
			{
				gameObject.GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 2)
		{
			if (transform.position.x > 19.4f)
			{
				gameObject.GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 3)
		{
			if (transform.position.x > 18.2f)
			{
				gameObject.GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 4)
		{
			if(transform.position.x > 17)
			{
				gameObject.GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 0)
		{
			if (transform.position.x < -14 && opera2 == false)
			{
				opera2 = true;
			}
		}
		if (ScreenAndroid.screen == 1)
		{
			if (transform.position.x < -15 && opera2 == false)
			{
				opera2 = true;
			}
		}
		if (ScreenAndroid.screen == 2)
		{
			if (transform.position.x < -14.3f && opera2 == false)
			{
				opera2 = true;
			}
		}
		if (ScreenAndroid.screen == 3)
		{
			if (transform.position.x < -13.2f && opera2 == false)
			{
				opera2 = true;
			}
		}
		if (ScreenAndroid.screen == 4)
		{
			if (transform.position.x < -12 && opera2 == false)
			{
				opera2 = true;
			}
		}

		if (opera2)
		{
			if (opera3 == false)
			{
				y = Mathf.Lerp(y, 10, 7 * Time.deltaTime);
			}
			// ro is the turn rate, easing from 1 toward 4 so the turn quickens.
			ro = Mathf.Lerp(ro, 4, 1 * Time.deltaTime);
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(82, -90, 0), ro * Time.deltaTime);
			// This starts a new coroutine every frame while turning. From one second later, about
			// one finishes each frame, each nudging y toward 21 and setting opera3, so the easing
			// toward 10 stops and y climbs toward 21.
			StartCoroutine(time());
		}


		transform.Translate(new Vector3(0, -y*Time.deltaTime, 0));
		if (transform.position.x > 27)
		{
			Destroy(gameObject);
		}

	}
	IEnumerator time()
	{
		yield return new WaitForSeconds(1f);
		y = Mathf.Lerp(y, 21,1* Time.deltaTime);
		opera3 = true;
	}
}
