/*
 * Scrolls left at 3 units per second. At x -170 it spawns one wall32 220.8 units further right,
 * then destroys itself past x -230.
 */
using UnityEngine;

public class Wall31 : MonoBehaviour {
    bool opera;
    public GameObject wall32;
	void Start () {
	
	}
	
	
	void Update () {

       
        transform.Translate(new Vector3(-3*Time.deltaTime,0,0));
        
        if (transform.position.x<=-170&&!opera)
        {
            opera = true;
            Instantiate(wall32, new Vector3(transform.position.x + 220.8f, 0, 0),Quaternion.Euler(0,0,0));
        }

        if (transform.position.x < -230)
        {
            Destroy(gameObject);
        }
	}
}
