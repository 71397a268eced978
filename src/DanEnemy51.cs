/*
 * Moves along local y at 15 units per second and eases that speed toward 0 once its world y
 * reaches 5.2. 0.7 seconds later it eases the speed toward -15, and it is removed below y -14; its
 * sphere collider turns on above y 5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DanEnemy51 : MonoBehaviour {
	float y = 15;
	bool opera;
	bool opera2;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (transform.position.y >= 5.2f && opera == false)
		{
    
			y = Mathf.Lerp(y,0,2*Time.deltaTime);
			// opera2 makes the delay start only once; setting opera then ends this braking block.
			if (opera2 == false)
			{
				opera2 = true;
				StartCoroutine(time());
			}

		}
		if (opera)
		{
			y = Mathf.Lerp(y, -15, 1.5f * Time.deltaTime);
		}
		transform.Translate(new Vector3(0,y*Time.deltaTime,0));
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
		yield return new WaitForSeconds(0.7f);
		opera = true;
		y = 0;
	}
}
