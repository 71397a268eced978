/*
 * Controls a small enemy that moves along its local z axis. Its speed falls from 17 toward 0, it
 * fires one danenemy3 shot, and then it reverses toward -15. Its collider switches on the first
 * time it moves left of a screen-dependent x and switches off whenever it is back right of that x.
 * Tagged hits lower hp from 4, and a kill plays a sound, adds 20 points and spawns exsmall.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Qv7 : MonoBehaviour {

	float z;
	int a;

	public GameObject danenemy3;
	public GameObject exsmall;

	float hp = 4;

	/// <summary>
	/// Latches the first entry past the threshold so the enabling branch runs once; the disabling
	/// branch applies only after that.
	/// </summary>
	bool opera;

	bool d5opera = true;

	void Start () {
		z = 17;
		StartCoroutine (time ());
	}

	void Update () {

		if (ScreenAndroid.screen == 0) {
			if (transform.position.x < 19.2f && opera == false) {
				GetComponent<BoxCollider>().enabled = true;
				opera = true;
			}
		}
		if (ScreenAndroid.screen == 1) {
			if (transform.position.x < 20.5f && opera == false) {
				GetComponent<BoxCollider>().enabled = true;
				opera = true;
			}
		}
		if (ScreenAndroid.screen == 2) {
			if (transform.position.x < 19.7f && opera == false) {
				GetComponent<BoxCollider>().enabled = true;
				opera = true;
			}
		}
		if (ScreenAndroid.screen == 3) {
			if (transform.position.x < 18.5f && opera == false) {
				GetComponent<BoxCollider>().enabled = true;
				opera = true;
			}
		}
		if (ScreenAndroid.screen == 4) {
			if (transform.position.x < 17.7f && opera == false) {
				GetComponent<BoxCollider>().enabled = true;
				opera = true;
			}
		}

		if (ScreenAndroid.screen == 0) {
			if (transform.position.x > 19.2f && opera == true) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 1) {
			if (transform.position.x > 20.5f && opera == true) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 2) {
			if (transform.position.x > 19.7f && opera == true) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 3) {
			if (transform.position.x > 18.5f && opera == true) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 4) {
			if (transform.position.x > 17.7f && opera == true) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}

		// Each frame closes a share of the gap to the target. With a = 1 at 60 frames per second,
		// z goes from 17 to about 16.43; with a = 2 it heads for -15 twice as fast, which reverses
		// the motion.
		if (a == 1) {
			z = Mathf.Lerp(z, 0 ,2 * Time.deltaTime);
		}
		if (a == 2) {
			z = Mathf.Lerp(z, -15 ,4 * Time.deltaTime);
		}
		transform.Translate (new Vector3 (0, 0, z * Time.deltaTime));

		if (transform.position.x > 32) {
			Destroy (gameObject);
		}
	}

	/// <summary>
	/// Timeline: 0.9 seconds at full speed, then 1 second slowing, then the shot fires 1 unit to
	/// the left as the reversal begins.
	/// </summary>
	IEnumerator time () {
		yield return new WaitForSeconds (0.9f);
		a = 1;
		yield return new WaitForSeconds (1f);
		a = 2;
		Instantiate (danenemy3, new Vector3 (transform.position.x - 1, transform.position.y, 0), danenemy3.transform.rotation);
	}

	void OnTriggerEnter (Collider col) {
		// A kill is paid once: hits in the same step as the kill, before Destroy takes effect, do nothing.
		if (hp <= 0) return;
		// Damage per tag is d1 1, d2 0.5, d3 2.5 and d4 3, and only d1 and d2 projectiles are
		// destroyed on contact. Two d3 hits take hp from 4 to 1.5 to -1, which kills.
		if (col.tag == "d1") {
			hp--;
			Destroy (col.gameObject);
			if (hp <= 0) {
				SoundSource.playaudio.exsmallAudio ();
				Scores.score += 20;
				Instantiate (exsmall, transform.position, exsmall.transform.rotation);
				Destroy (gameObject);
			}
		}
		if (col.tag == "d2") {
			hp -= 0.5f;
			Destroy (col.gameObject);
			if (hp <= 0) {
				SoundSource.playaudio.exsmallAudio ();
				Scores.score += 20;
				Instantiate (exsmall, transform.position, exsmall.transform.rotation);
				Destroy (gameObject);
			}
		}
		if (col.tag == "d3") {
			hp -= 2.5f;
			if (hp <= 0) {
				SoundSource.playaudio.exsmallAudio ();
				Scores.score += 20;
				Instantiate (exsmall, transform.position, exsmall.transform.rotation);
				Destroy (gameObject);
			}
		}
		if (col.tag == "d4") {
			hp -= 3;
			if (hp <= 0) {
				SoundSource.playaudio.exsmallAudio ();
				Scores.score += 20;
				Instantiate (exsmall, transform.position, exsmall.transform.rotation);
				Destroy (gameObject);
			}
		}
	}

	void OnTriggerStay (Collider col) {
		if (hp <= 0) return;
		// Continuous d5 contact costs one point per 0.1 seconds, gated by d5opera and reset by
		// d5time.
		if (col.tag == "d5" && d5opera == true) {
			d5opera = false;
			hp--;
			if (hp <= 0) {
				SoundSource.playaudio.exsmallAudio ();
				Scores.score += 20;
				Instantiate (exsmall, transform.position, exsmall.transform.rotation);
				Destroy (gameObject);
			}
			StartCoroutine (d5time ());
		}
	}
	IEnumerator d5time () {
		yield return new WaitForSeconds (0.1f);
		d5opera = true;
	}
}
