/*
 * Moves along local y at 15 units per second, and on reaching y 5.25 it keeps full speed for 0.2
 * seconds. It then slows and half-turns about z, and 0.6 seconds later speeds up along its now
 * reversed local y axis until it is removed below -14.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DanEnemy53 : MonoBehaviour {
	float y = 15;
	float z = 1;
	bool opera;
	bool opera2;
	int a;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (transform.position.y >= 5.25f && opera == false && opera2 == false)
		{
			opera2 = true;
			StartCoroutine(time());
			a = 1;
		}

		if (opera)
		{
			if (a == 1)
			{
				// At 60 frames per second t is about 0.067, so y first drops from 15 to about
				// 14.13, closing a share of the gap to 2 each frame.
				y = Mathf.Lerp(y, 2, 4 * Time.deltaTime);
			}
			if (a == 2)
			{
				y = Mathf.Lerp(y, 15, 1.5f * Time.deltaTime);
			}
			z = Mathf.Lerp(z, 5, 1.2f*Time.deltaTime);
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, 0, 180), z * Time.deltaTime);
		}
		transform.Translate(new Vector3(0, y*Time.deltaTime, 0));
		if (transform.position.y > 5f)
		{
			gameObject.GetComponent<SphereCollider>().enabled = true;
		}
		if (transform.position.y < -14)
		{
			Destroy(gameObject);
		}

	}
	IEnumerator time()
	{
		yield return new WaitForSeconds(0.2f);
		opera = true;
		yield return new WaitForSeconds(0.6f);
		a = 2;
	}
}
