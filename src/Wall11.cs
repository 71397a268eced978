/*
 * Scrolls left at 3 units per second. At x -130 it spawns one wall2 181.1 units further right,
 * then destroys itself past x -190.
 */
using UnityEngine;

public class Wall11 : MonoBehaviour {
    bool opera;
    public GameObject wall2;
	void Start () {
	
	}
	
	
	void Update () {

        transform.Translate(new Vector3(-3 * Time.deltaTime, 0, 0));

        if (transform.position.x <= -130&&!opera)
        {
            opera = true;
            Instantiate(wall2, new Vector3(transform.position.x + 181.1f, 0, 0),Quaternion.Euler(0,0,0));
        }

        if (transform.position.x < -190)
        {
            Destroy(gameObject);
        }
	}
}
