/*
 * Fires three danenemy1 copies from its current position at 3.7, 5.5 and 7.3 seconds after Start,
 * each using the prefab's own rotation.
 */
using UnityEngine;
using System.Collections;

public class NongQv3 : MonoBehaviour {

	public GameObject danenemy1;

	// Use this for initialization
	void Start () {
		StartCoroutine (time ());
	}
	

	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator time(){
		yield return new WaitForSeconds(3.7f);
		Instantiate (danenemy1, transform.position, danenemy1.transform.rotation);
		yield return new WaitForSeconds(1.8f);
		Instantiate (danenemy1, transform.position, danenemy1.transform.rotation);
		yield return new WaitForSeconds(1.8f);
		Instantiate (danenemy1, transform.position, danenemy1.transform.rotation);
	}
}
