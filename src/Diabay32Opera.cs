/*
 * Mirrors Diabay31Opera, with the same companion spawn, leftward move and shared
 * Diabay3RanDom.count handling, but it swings toward -40 degrees first and then +40, so the two
 * tilt opposite ways.
 */
using UnityEngine;
using System.Collections;

public class Diabay32Opera : MonoBehaviour {

	public GameObject star;
	public GameObject diabay1;
	
	private GameObject g;

	private bool position = true;

	// Use this for initialization
	void Start () {

		g = (GameObject)Instantiate (diabay1, this.transform.position, diabay1.transform.rotation);
		InvokeRepeating ("postime", 0f, 0.8f);
	}
	
	// Update is called once per frame
	void Update () {

		this.transform.Translate (new Vector3 (-10f * Time.deltaTime, 0f, 0f));

		if (g != null) {
			g.transform.position = this.transform.position;
		}

		if (g == null) {
			Diabay3RanDom.count--;
			if (Diabay3RanDom.count <= 0) {
				Instantiate(star, this.transform.position, star.transform.rotation);
			}
			Destroy (this.gameObject);
		}

		if (position) {
			// Lerp with 5 * deltaTime closes a fixed share of the remaining angle each frame; at
			// 60 fps that is about 8 percent.
			this.transform.rotation = Quaternion.Lerp (this.transform.rotation, Quaternion.Euler (0, 0, -40), 5f * Time.deltaTime);
		} else {
			this.transform.rotation = Quaternion.Lerp (this.transform.rotation, Quaternion.Euler (0, 0, 40), 5f * Time.deltaTime);
		}
		
		if (this.transform.position.x < -25f) {
			// Both are destroyed in the same frame, so leaving past x = -25 never reaches the
			// counter decrement.
			Destroy(g);
			Destroy(this.gameObject);
		}
	}

	void postime(){
		StartCoroutine (pos ());
	}
	
	IEnumerator pos(){
		yield return new WaitForSeconds(0f);
		if (position) {
			position = false;
		} else {
			position = true;
		}
	}
}
