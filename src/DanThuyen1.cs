/*
 * Once it reaches x -10 it runs a cycle: it rises at 2 units per second to y -10.9, hides dan and
 * launches a dantenlua32 from dan's pose 0.7 seconds later, waits 0.7 seconds, then sinks to y
 * -12.5.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DanThuyen1 : MonoBehaviour {

	public GameObject dan;
	public GameObject dantenlua32;
	int a;
	int b;
	int c;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (b == 1)
		{
			if (transform.position.y < -10.9f)
			{
				transform.position += new Vector3(0, 2*Time.deltaTime, 0);
			}
			else
			{
				b = 0;
				StartCoroutine(time1());
			}
		}
		if (b == 2)
		{
			if (transform.position.y > -12.5f)
			{
				transform.position += new Vector3(0, -2 * Time.deltaTime, 0);
			}
			else
			{
				// c counts finished descents, and the cycle restarts only for c = 1 to 3, so four
				// missiles are launched in all.
				c += 1;
				if (c < 4)
				{
					b = 1;
					dan.GetComponent<MeshRenderer>().enabled = true;
				}
			}
		}
		if (transform.position.x >= -10 && a == 0)
		{
			a = 1;
			b = 1;
		}
		
		
	}
	IEnumerator time1()
	{
		yield return new WaitForSeconds(0.7f);
		dan.GetComponent<MeshRenderer>().enabled = false;
		Instantiate(dantenlua32, dan.transform.position, dan.transform.rotation);
		yield return new WaitForSeconds(0.7f);
		b = 2;
	}
}
