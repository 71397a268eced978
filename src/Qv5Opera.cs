/*
 * Flies an enemy that carries a cloned qv5 object along a fixed route and fires during the route.
 * Start clones qv5 into g and records in opera whether the ship began above y = 0. Update then
 * steps a phase counter a through a curved entry, three vertical sweeps between ±7.7 and an exit
 * to the right. Each sweep starts one firing coroutine, and only once. Every frame g is moved to
 * this object's position, and when g no longer exists the kill is paid here.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Qv5Opera : MonoBehaviour {

	public GameObject qv5;
	public GameObject dantenluaup;
	public GameObject dantenluadown;
	public GameObject extra7;
	public GameObject exbig2;
	GameObject g;
	/// <summary>
	/// Turn rate for the entry curve. It starts at 1 and eases toward 5, so the turn speeds up over
	/// time; at 60 frames per second the first step takes it from 1 to about 1.067.
	/// </summary>
	float x = 1;

	bool opera;
	/// <summary>
	/// Route phase: 0 entry, 1 to 3 sweeps, 4 exit. Each transition test needs the previous value
	/// and a y that the step just before it cannot leave, so a rises at most one step per frame and
	/// never falls.
	/// </summary>
	int a;

	/// <summary>
	/// A ship spawned exactly at y = 0 counts as starting below, with opera false.
	/// </summary>
	void Start () {
		g = (GameObject)Instantiate (qv5, transform.position, qv5.transform.rotation);
		

		if (transform.position.y > 0) {
			opera = true;
		} else {
			opera = false;
		}
	}

	void Update () {

		if (a == 0) {
			if (opera == true) {
				// Phase 0 moves along the ship's own y axis, so the rotation bends the path.
				// Rotating local down by 89 degrees, or local up by -89, points it almost along
				// world +x, so after crossing y = 0 the vertical dive curves into a rightward run.
				transform.Translate (new Vector3 (0, -12 * Time.deltaTime, 0));

				if (transform.position.y < 0) {
					x = Mathf.Lerp(x, 5 ,1 * Time.deltaTime);
					transform.rotation = Quaternion.Lerp (transform.rotation, Quaternion.Euler(0, 0, 89) , x * Time.deltaTime);
				}
			} else {
				transform.Translate (new Vector3 (0, 12 * Time.deltaTime, 0));

				if (transform.position.y > 0) {
					x = Mathf.Lerp(x, 5 ,1 * Time.deltaTime);
					transform.rotation = Quaternion.Lerp (transform.rotation, Quaternion.Euler(0, 0, -89) , x * Time.deltaTime);
				}
			}
		}


		// Sweeps 1 and 3 head back toward the entry side and sweep 2 toward the other side. They
		// move at 5 units per second in world space, so the tilt from phase 0 does not change
		// their direction.
		if (a == 1) {
			if (opera == true) {
				transform.position += new Vector3 (0, 5 * Time.deltaTime, 0);
			} else {
				transform.position += new Vector3 (0, -5 * Time.deltaTime, 0);
			}

			if (t1 == false) {
				t1 = true;
				StartCoroutine (time ());
			}
		}

		if (a == 2) {
			if (opera == true) {
				transform.position += new Vector3 (0, -5 * Time.deltaTime, 0);
			} else {
				transform.position += new Vector3 (0, 5 * Time.deltaTime, 0);
			}

			if (t2 == false) {
				t2 = true;
				StartCoroutine (time2 ());
			}
		}

		if (a == 3) {
			if (opera == true) {
				transform.position += new Vector3 (0, 5 * Time.deltaTime, 0);
			} else {
				transform.position += new Vector3 (0, -5 * Time.deltaTime, 0);
			}

			if (t3 == false) {
				t3 = true;
				StartCoroutine (time3 ());
			}
		}

		if (a == 4) {
			transform.position += new Vector3 (5 * Time.deltaTime, 0, 0);
		}



		// A sweep ends once y passes 7.7 on the side it is heading for. For a ship that started
		// above, sweep 1 ends above 7.7, sweep 2 below -7.7 and sweep 3 above 7.7 again; the
		// pattern is mirrored for a ship that started below.
		if (opera == true && transform.position.y > 7.7f && a == 1|| opera == false && transform.position.y < -7.7f && a == 1) {
			a = 2;
		}

		if (opera == true && transform.position.y < -7.7f && a == 2|| opera == false && transform.position.y > 7.7f && a == 2) {
			a = 3;
		}

		if (opera == true && transform.position.y > 7.7f && a == 3|| opera == false && transform.position.y < -7.7f && a == 3) {
			a = 4;
		}


		// The entry run's length depends on ScreenAndroid.screen, with one x threshold for each
		// value from 0 to 4. For any other value a stays 0 until x > 27 removes the ship.
		if (ScreenAndroid.screen == 0) {
			if (transform.position.x > 15.5f && a == 0) {
				a = 1;
			}
		}
		if (ScreenAndroid.screen == 1) {
			if (transform.position.x > 16.5f && a == 0) {
				a = 1;
			}
		}
		if (ScreenAndroid.screen == 2) {
			if (transform.position.x > 15.7f && a == 0) {
				a = 1;
			}
		}
		if (ScreenAndroid.screen == 3) {
			if (transform.position.x > 14.5f && a == 0) {
				a = 1;
			}
		}
		if (ScreenAndroid.screen == 4) {
			if (transform.position.x > 13.5f && a == 0) {
				a = 1;
			}
		}

		if (g != null) {
			g.transform.position = transform.position;
		}
		// Unity compares a destroyed object equal to null, so this branch runs after g is
		// destroyed. It plays the sound, spawns exbig2 and extra7, adds 150 to Scores.score and
		// removes this object.
		if (g == null) {
			SoundSource.playaudio.exbig2Audio ();
			Instantiate (exbig2, transform.position, exbig2.transform.rotation);
			Instantiate (extra7, transform.position, extra7.transform.rotation);
			Scores.score += 150;
			Destroy (gameObject);
		}
		if (transform.position.x > 27) {
			Destroy (gameObject);
			Destroy (g.gameObject);
		}
	}

	/// <summary>
	/// One latch per sweep: a phase lasts many frames, and the flag lets its coroutine start only
	/// on the first of them.
	/// </summary>
	bool t1;
	bool t2;
	bool t3;
	/// <summary>
	/// After a random 0.2 to 0.45 seconds this enables the Animators on canh1 and canh2 of g's Qv5
	/// component. It then spawns five projectiles 0.2 seconds apart, each one unit behind the ship
	/// at its current y: dantenluaup when opera is false, dantenluadown otherwise.
	/// </summary>
	IEnumerator time () {
		yield return new WaitForSeconds (Random.Range (0.2f, 0.45f));
		g.gameObject.GetComponent<Qv5> ().canh1.GetComponent<Animator> ().enabled = true;
		g.gameObject.GetComponent<Qv5> ().canh2.GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(0.2f);

		if (opera == false) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
		yield return new WaitForSeconds (0.2f);
		if (opera == false) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
		yield return new WaitForSeconds (0.2f);
		if (opera == false) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
		yield return new WaitForSeconds (0.2f);
		if (opera == false) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
		yield return new WaitForSeconds (0.2f);
		if (opera == false) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
	}
	/// <summary>
	/// This mirrors the first volley with the prefab choice reversed to match the reversed sweep,
	/// so opera true now fires dantenluaup. The start delay is 0.2 to 0.5 seconds.
	/// </summary>
	IEnumerator time2 () {
		yield return new WaitForSeconds (Random.Range (0.2f, 0.5f));
		g.gameObject.GetComponent<Qv5> ().canh1.GetComponent<Animator> ().enabled = false;
		g.gameObject.GetComponent<Qv5> ().canh2.GetComponent<Animator> ().enabled = false;
		g.gameObject.GetComponent<Qv5> ().canh1.GetComponent<Animator> ().enabled = true;
		g.gameObject.GetComponent<Qv5> ().canh2.GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(0.2f);

		if (opera == true) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
		yield return new WaitForSeconds (0.2f);
		if (opera == true) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
		yield return new WaitForSeconds (0.2f);
		if (opera == true) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
		yield return new WaitForSeconds (0.2f);
		if (opera == true) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
		yield return new WaitForSeconds (0.2f);
		if (opera == true) {
			Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluaup.transform.rotation);
		} else {
			Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y, 0), dantenluadown.transform.rotation);
		}
	}
	/// <summary>
	/// This volley ignores opera and fires five pairs 0.2 seconds apart: dantenluaup 2 units above
	/// the ship and dantenluadown 2 units below.
	/// </summary>
	IEnumerator time3 () {
		yield return new WaitForSeconds (Random.Range (0.6f, 0.8f));
		g.gameObject.GetComponent<Qv5> ().canh1.GetComponent<Animator> ().enabled = false;
		g.gameObject.GetComponent<Qv5> ().canh2.GetComponent<Animator> ().enabled = false;
		g.gameObject.GetComponent<Qv5> ().canh1.GetComponent<Animator> ().enabled = true;
		g.gameObject.GetComponent<Qv5> ().canh2.GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(0.2f);
		Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y + 2, 0), dantenluaup.transform.rotation);
		Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y - 2, 0), dantenluadown.transform.rotation);
		yield return new WaitForSeconds (0.2f);
		Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y + 2, 0), dantenluaup.transform.rotation);
		Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y - 2, 0), dantenluadown.transform.rotation);
		yield return new WaitForSeconds (0.2f);
		Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y + 2, 0), dantenluaup.transform.rotation);
		Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y - 2, 0), dantenluadown.transform.rotation);
		yield return new WaitForSeconds (0.2f);
		Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y + 2, 0), dantenluaup.transform.rotation);
		Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y - 2, 0), dantenluadown.transform.rotation);
		yield return new WaitForSeconds (0.2f);
		Instantiate (dantenluaup, new Vector3 (transform.position.x - 1, transform.position.y + 2, 0), dantenluaup.transform.rotation);
		Instantiate (dantenluadown, new Vector3 (transform.position.x - 1, transform.position.y - 2, 0), dantenluadown.transform.rotation);
	}
}
