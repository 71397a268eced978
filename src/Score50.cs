/*
 * Sets z to -7, drifts the object up 2 units per second, and destroys it after 0.5 seconds.
 */
using UnityEngine;

public class Score50 : MonoBehaviour {
	void Start () {
        Destroy(gameObject,0.5f);
        transform.position = new Vector3(transform.position.x, transform.position.y, -7);
	}
	
	
	void Update () {

        transform.Translate(new Vector3(0, 2 * Time.deltaTime, 0));

	}
}
