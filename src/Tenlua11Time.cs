/*
 * Sets the shared count to 8 and removes this object after 10 seconds.
 */
using UnityEngine;

public class Tenlua11Time : MonoBehaviour {

	public static int count;
	
	void Start () {
	
		count = 8;
		Destroy(gameObject, 10);
	}
	

	void Update () {
	
	
	}
}
