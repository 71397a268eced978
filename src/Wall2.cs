/*
 * Scrolls left at 3 units per second. At x -90 it spawns one wall1 142.57 units further right,
 * then destroys itself past x -150.
 */
using UnityEngine;

public class Wall2 : MonoBehaviour {
    bool opera;
    public GameObject wall1;

	void Start () {
	
	}
	
	
	void Update () {
        transform.Translate(new Vector3(-3 * Time.deltaTime, 0, 0));

        if (transform.position.x <= -90 && !opera)
        {
            opera = true;
            Instantiate(wall1, new Vector3(transform.position.x + 142.57f, 0, 0),Quaternion.Euler(0,0,0));
        }

        if (transform.position.x < -150)
        {
            Destroy(gameObject);
        }
	}
}
