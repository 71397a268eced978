/*
 * A blast that lasts 0.27 seconds and destroys the tagged objects it touches, scoring 10 or 20 by
 * tag and spawning a small explosion with sound for each.
 */
using UnityEngine;

public class DbombD4 : MonoBehaviour {

	public GameObject exsmall;
	// Use this for initialization
	void Start () {
		// The timed Destroy removes the blast whether or not it hits anything.
		Destroy(gameObject, 0.27f);
	}

	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider col)
	{
		if (col.tag == "s10" || col.tag == "tenlua21" || col.tag == "tenlua11")
		{
			Scores.score += 10;
			Instantiate(exsmall, col.transform.position, exsmall.transform.rotation);
			SoundSource.playaudio.exsmallAudio();
			Destroy(col.gameObject);
		}
		if (col.tag == "s20")
		{
			Scores.score += 20;
			Instantiate(exsmall, col.transform.position, exsmall.transform.rotation);
			SoundSource.playaudio.exsmallAudio();
			Destroy(col.gameObject);
		}
	}
}
