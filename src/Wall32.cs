/*
 * Scrolls left at 3 units per second. At x -150 it spawns one wall31 198 units further right, then
 * destroys itself past x -210.
 */
using UnityEngine;

public class Wall32 : MonoBehaviour {
    bool opera;
    public GameObject wall31;

	
	
	void Start () {
	
	}
	
	void Update ()
    {

        transform.Translate(new Vector3(-3*Time.deltaTime,0,0));

        if (transform.position.x<=-150&&!opera)
        {
            opera = true;
            Instantiate(wall31, new Vector3(transform.position.x + 198, 0, 0), Quaternion.Euler(0, 0, 0));
        }
        
        if (transform.position.x<-210)
        {
            Destroy(gameObject);
        }

	}
}
