using UnityEngine;

public class DuongRay : MonoBehaviour {

	public GameObject dr;
	private bool opera = true;
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
	
		transform.position += new Vector3 (-5f * Time.deltaTime, 0, 0);

		// The flag makes the spawn happen only once, on the first frame at or past x = 0.
		if ((transform.position.x <= 0) && (opera == true)) {
			opera = false;
			Instantiate(dr, new Vector3(44.85f,-11.7f,0),dr.transform.rotation);
		}

		// Removed once well off screen at x < -50.
		if (transform.position.x < -50) {
			Destroy(gameObject);
		}

	}
}
