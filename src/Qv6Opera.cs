/*
 * Moves an enemy carrying a cloned qv6 object. It flies right, angles toward the centre line,
 * stops to fire once, then straightens and speeds away to the right. Start picks route b from the
 * spawn quadrant, Update moves the ship and watches for the stop height, and time fires and
 * releases it. g follows this object, and its loss pays 70 points.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Qv6Opera : MonoBehaviour {

	public GameObject qv6;
	public GameObject dantenlua;
	public GameObject dantenlua2;
	public GameObject extra5;
	public GameObject exbig;
	GameObject g;

	int a;
	int b;

	bool opera;

	float x = 12;

	void Start () {
		g = (GameObject)Instantiate (qv6, transform.position, qv6.transform.rotation);
		// The quadrants split at y = 0 and x = -27.5. A spawn exactly on either line leaves b at
		// 0, so the ship never angles or stops.
		if (transform.position.y > 0) {
			if (transform.position.x > -27.5f) {
				b = 1;
			}
		}
		if (transform.position.y < 0) {
			if (transform.position.x > -27.5f) {
				b = 2;
			}
		}
		if (transform.position.y > 0) {
			if (transform.position.x < -27.5f) {
				b = 3;
			}
		}
		if (transform.position.y < 0) {
			if (transform.position.x < -27.5f) {
				b = 4;
			}
		}
	}

	void Update () {
		if (a != 2) {
			transform.Translate (new Vector3 (x * Time.deltaTime, 0, 0));
		}

		// A rotation of -50 points local +x right and down, and +50 points it right and up. Ships
		// from above therefore descend and ships from below climb, while speed eases from 12
		// toward 3.
		if (transform.position.x > -5) {
			if (b == 1 || b == 3) {
				if (a == 0) {
					x = Mathf.Lerp(x, 3 ,1 * Time.deltaTime);
					transform.rotation = Quaternion.Euler(0, 0, -50);
				}
			}
		}
		if (transform.position.x > -5) {
			if (b == 2 || b == 4) {
				if (a == 0) {
					x = Mathf.Lerp(x, 3 ,1 * Time.deltaTime);
					transform.rotation = Quaternion.Euler(0, 0, 50);
				}
			}
		}
		// Routes 1 and 2 stop within 3 units of the centre, and routes 3 and 4 stop at the centre.
		// The a != 2 && a != 3 test starts time only once; a route-1 ship spawned with y between 0
		// and 3 stops on its first frame.
		if (b == 1) {
			if (transform.position.y < 3 && a != 2 && a != 3) {
				a = 2;
				StartCoroutine (time ());
			}
		}
		if (b == 2) {
			if (transform.position.y > -3 && a != 2 && a != 3) {
				a = 2;
				StartCoroutine (time ());
			}
		}
		if (b == 3) {
			if (transform.position.y <= 0 && a != 2 && a != 3) {
				a = 2;
				StartCoroutine (time ());
			}
		}
		if (b == 4) {
			if (transform.position.y >= 0 && a != 2 && a != 3) {
				a = 2;
				StartCoroutine (time ());
			}
		}
		if (a == 3) {
			x = Mathf.Lerp(x, 10 ,1 * Time.deltaTime);
		}

		if (g != null) {
			g.transform.position = transform.position;
		}
		if (g == null) {
			SoundSource.playaudio.exbigAudio ();
			Instantiate (exbig, transform.position, exbig.transform.rotation);
			Instantiate (extra5, transform.position, extra5.transform.rotation);
			Scores.score += 70;
			Destroy (gameObject);
		}
		if (transform.position.x > 27) {
			Destroy (gameObject);
			Destroy (g.gameObject);
		}

	}

	IEnumerator time () {
		yield return new WaitForSeconds (1);
		Instantiate (dantenlua, new Vector3 (transform.position.x + 0.97f, transform.position.y, 0), dantenlua.transform.rotation);
		Instantiate (dantenlua2, new Vector3 (transform.position.x + 0.97f, transform.position.y, 0), dantenlua2.transform.rotation);
		yield return new WaitForSeconds (1);
		transform.rotation = Quaternion.Euler (0, 0, 0);
		a = 3;
		x = 5;
	}
}
