/*
 * A missile that always moves forward at 10 units per second. After 1.5 seconds it picks a fixed
 * turn from where the player found by Update sits relative to it, eases toward that turn for 0.3
 * seconds, then aims at the player every frame. If no player exists when it decides, it keeps its
 * heading.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DanTenlua32 : MonoBehaviour {

	GameObject g;
	int a;
	bool opera;
	// Use this for initialization
	void Start () {
		StartCoroutine(time());
	}
	
	// Update is called once per frame
	void Update () {
		if (opera == false)
		{
			opera = true;
			SoundSource.playaudio.dantenluaAudio();
		}
		g = GameObject.FindGameObjectWithTag("player");
		if (a == 1)
		{
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(-190, 90, 0), 7 * Time.deltaTime);
		}
		if (a == 3)
		{
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(-175, 90, 0), 7 * Time.deltaTime);
		}
		if (a == 2)
		{
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(-215, 90, 0), 7 * Time.deltaTime);
		}
		if (a == 5)
		{
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(60, 90, 0), 7 * Time.deltaTime);
		}
		if (a == 4)
		{
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(80, 90, 0), 7 * Time.deltaTime);
		}
		// Once the player is gone the missile flies on along its heading.
		if (a == 7 && g != null)
		{
			transform.LookAt(g.transform);
		}
		transform.Translate(new Vector3(0, 0, 10*Time.deltaTime));
		
	}
	IEnumerator time()
	{
		yield return new WaitForSeconds(1.5f);
		if (g == null) yield break;
		// Example: with the missile at (5, 4) and the player at (2, 0), the player is not to the
		// right and the missile is 4 ≥ 3 above, so a = 2. A player to the right and not below the
		// missile leaves a at 0, so there is no turn before homing.
		if (g.transform.position.x <= transform.position.x)
		{
			if(transform.position.y > g.transform.position.y)
			{
				if (g.transform.position.y+3 <= transform.position.y)
				{
					a = 2;
				}
				else
				{
					a = 1;
				}
			}
			else
			{
				a = 3;
			}
		}
		if(g.transform.position.x > transform.position.x)
		{
			if (transform.position.y > g.transform.position.y)
			{
				if (transform.position.x + 2 >= g.transform.position.x)
				{
					a = 4;
				}
				else
				{
					a = 5;
				}
			}
		}
		yield return new WaitForSeconds(0.3f);
		a = 7;
	}
}
