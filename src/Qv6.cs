/*
 * Keeps the health of an object hit by projectiles tagged d1 to d5 and shows it by stretching
 * blood along x. hp counts toward destruction, and hpBlood mirrors it as a bar width, with each
 * hit taking the same share from both. The collider is switched off once the object passes a
 * screen-dependent x.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Qv6 : MonoBehaviour {

	public GameObject blood;
	public GameObject exqv;

	/// <summary>
	/// hpBlood drops by 35/12 ≈ 2.9167 per hit point, so a d3 hit (2.5 hp) removes 7.29 and a d4
	/// hit (3 hp) removes 8.75.
	/// </summary>
	float hp = 12;
	float hpBlood = 35;

	bool d5opera = true;

	void Start () {

	}

	void Update () {

		if (ScreenAndroid.screen == 0) {
			if (transform.position.x > 21) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 1) {
			if (transform.position.x > 22.2f) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 2) {
			if (transform.position.x > 21.5f) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 3) {
			if (transform.position.x > 20.2f) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}
		if (ScreenAndroid.screen == 4) {
			if (transform.position.x > 19) {
				GetComponent<BoxCollider>().enabled = false;
			}
		}


		blood.transform.localScale = new Vector3 (hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);
	}

	void OnTriggerEnter (Collider col) {
		if (col.tag == "d1") {
			hp--;
			hpBlood -= 2.9167f;
			Destroy (col.gameObject);
			// Destroy takes effect after the current step, so the hit effect below still spawns on
			// the killing hit.
			if (hp <= 0) {
				Destroy (gameObject);
			}
			Instantiate (exqv, new Vector3 (transform.position.x - 2.05f, col.gameObject.transform.position.y, 0), exqv.transform.rotation);
		}
		if (col.tag == "d2") {
			hp -= 0.5f;
			hpBlood -= 1.458f;
			Destroy (col.gameObject);
			if (hp <= 0) {
				Destroy (gameObject);
			}
			Instantiate (exqv, new Vector3 (transform.position.x - 2.05f, col.gameObject.transform.position.y, 0), exqv.transform.rotation);
		}
		if (col.tag == "d3") {
			hp -= 2.5f;
			hpBlood -= 7.29f;
			if (hp <= 0) {
				Destroy (gameObject);
			}
		}
		if (col.tag == "d4") {
			hp -= 3;
			hpBlood -= 8.75f;
			if (hp <= 0) {
				Destroy (gameObject);
			}
		}
		if (col.tag == "d4b") {
			Instantiate (exqv, new Vector3 (transform.position.x - 2.05f, col.gameObject.transform.position.y, 0), exqv.transform.rotation);
		}
	}

	void OnTriggerStay (Collider col) {
		// While a d5 object stays in contact, d5opera limits damage to one point per 0.1 seconds,
		// and d5time reopens it.
		if (col.tag == "d5" && d5opera == true) {
			d5opera = false;
			hp--;
			hpBlood -= 2.9167f;
			if (hp <= 0) {
				Destroy (gameObject);
			}
			StartCoroutine (d5time());
			Instantiate (exqv, new Vector3 (transform.position.x - 2.05f, col.gameObject.transform.position.y, 0), exqv.transform.rotation);
		}
	}
	IEnumerator d5time () {
		yield return new WaitForSeconds (0.1f);
		d5opera = true;
	}
}
