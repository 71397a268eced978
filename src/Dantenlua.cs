using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Dantenlua : MonoBehaviour {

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
		// Turns more slowly (rate 5) and waits 0.7 s before homing, longer than DanTenlua4.
		if (a == 1)
		{
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(210, 90, 0), 5 * Time.deltaTime);
		}
		if (a == 3)
		{
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(-10, 90, 0), 5 * Time.deltaTime);
		}
		// Once the player is gone the missile flies on along its heading.
		if (a == 2 && g != null)
		{
			transform.LookAt(g.transform);
		}
		transform.Translate(new Vector3(0, 0, 10*Time.deltaTime));
		
	}
	IEnumerator time()
	{
		yield return new WaitForSeconds(0.7f);
		if (g == null) yield break;
		if (transform.position.x >= g.transform .position.x)
		{
			a = 1;
		}
		else
		{
			a = 3;
		}
		yield return new WaitForSeconds(0.7f);
		a = 2;
	}
}
