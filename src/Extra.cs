/*
 * Launches an object from a randomly offset spot and moves it along its local negative z at a
 * random speed. After a 0.3 second coroutine delay, that speed eases toward 6.5. It also turns
 * toward a fixed orientation and is destroyed once below y -14.
 */
using UnityEngine;
using System.Collections;

public class Extra : MonoBehaviour {

    float z;
    bool opera;
    float ro;
    float offsetX;
    float offsetY;

	void Start ()
    {
        offsetX = Random.Range(-0.7f, 0.7f);
        offsetY = Random.Range(0, 0.7f);
        transform.position = new Vector3(transform.position.x + offsetX, transform.position.y + offsetY, -5);
        ro = Random.Range(1.7f, 2);
        transform.rotation = Quaternion.Euler(Random.Range(0, 360), -90, 0);
        z = Random.Range(4.3f, 5.5f);
        StartCoroutine(time());
	}
	
	
	void Update ()
    {
        if (opera)
        {
            z = Mathf.Lerp(z, 6.5f, 0.3f * Time.deltaTime);
        }
	    transform.Translate(new Vector3(0,0,-z*Time.deltaTime));
        // ro eases toward 3.7, so the turn toward the final orientation speeds up over time.
        ro = Mathf.Lerp(ro, 3.7f,2* Time.deltaTime);
        transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(-90, -90, 0), ro*Time.deltaTime);
        if (transform.position.y < -14)
        {
            Destroy(this.gameObject);
        }
	}

    IEnumerator time()
    {
        yield return new WaitForSeconds(0.3f);
        opera = true;
    }
}
