using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DanTenlua4 : MonoBehaviour {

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
		// Turns away toward 210 or -10 degrees depending on the player's side, then homes in once
		// a = 2.
		if (a == 1)
		{
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(210, 90, 0), 7 * Time.deltaTime);
		}
		if (a == 3)
		{
			transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(-10, 90, 0), 7 * Time.deltaTime);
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
		// Being level with the player in x counts as the player being to the left.
		if (transform.position.x >= g.transform .position.x)
		{
			a = 1;
		}
		else
		{
			a = 3;
		}
		yield return new WaitForSeconds(0.3f);
		a = 2;
	}
}
