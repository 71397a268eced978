/*
 * Sets the shared count to 7 and removes this object after 7 seconds.
 */
using UnityEngine;

public class Tenlua12Time : MonoBehaviour {

	public static int count;
	
	void Start () {
	
		count = 7;
		Destroy(gameObject, 7);
	}
	

	void Update () {
	
	
	}
}
