/*
 * Chooses one delayed danenemy1 shot, or none, from qv9's height at Start compared with its own,
 * and fires it from its own position.
 */
using UnityEngine;
using System.Collections;

public class NongQv9 : MonoBehaviour {

	public GameObject danenemy1;

	public GameObject qv9;

	private int y;

	// Use this for initialization
	void Start () {
		// Cases 1 and 2: qv9's y is within 0.5 of 15 or -15, with this object above or below it;
		// qv9 at 15 and this object at 16 gives 1.
		if (((qv9.transform.position.y >= 14.5f) && (qv9.transform.position.y <= 15.5f)) || ((qv9.transform.position.y <= -14.5f) && (qv9.transform.position.y >= -15.5f))) {
			if (transform.position.y > qv9.transform.position.y) {
				y = 1;
			}
		}
		
		if (((qv9.transform.position.y >= 14.5f) && (qv9.transform.position.y <= 15.5f)) || ((qv9.transform.position.y <= -14.5f) && (qv9.transform.position.y >= -15.5f))) {
			if (transform.position.y < qv9.transform.position.y) {
				y = 2;
			}
		}
		
		// Cases 3 and 4 cover qv9 beyond 15.5; equal heights, or qv9 nearer zero than 14.5, leave
		// y at 0 and nothing fires.
		if ((qv9.transform.position.y > 15.5f) || (qv9.transform.position.y < -15.5f)) {
			if (transform.position.y > qv9.transform.position.y) {
				y = 3;
			}
		}
		
		if ((qv9.transform.position.y > 15.5f) || (qv9.transform.position.y < -15.5f)) {
			if (transform.position.y < qv9.transform.position.y) {
				y = 4;
			}
		}

		StartCoroutine (time ());
		StartCoroutine (time2 ());
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Case 1 fires at 1.7 s and case 2 at 3.7 s; time2 fires case 3 at 2.2 s and case 4 at 4.2 s.
	/// </summary>
	IEnumerator time(){
		yield return new WaitForSeconds(1.7f);
		if (y == 1) {
						Instantiate (danenemy1, transform.position, danenemy1.transform.rotation);
				}
		yield return new WaitForSeconds(2f);
		if (y == 2) {
						Instantiate (danenemy1, transform.position, danenemy1.transform.rotation);
				}
	}

	IEnumerator time2(){
		yield return new WaitForSeconds(2.2f);
		if (y == 3) {
						Instantiate (danenemy1, transform.position, danenemy1.transform.rotation);
				}
		yield return new WaitForSeconds(2f);
		if (y == 4) {
						Instantiate (danenemy1, transform.position, danenemy1.transform.rotation);
				}
	}
}
