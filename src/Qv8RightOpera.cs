/*
 * Drives an enemy that slides left at a constant 5 units per second, keeps a health bar in step
 * with its hit points and takes damage from trigger contacts with tagged objects. Update first
 * enables the BoxCollider once the object has crossed an x threshold chosen by
 * ScreenAndroid.screen, then scales the bar and moves the object. The trigger handlers lower hp
 * and hpBlood together, destroy the object at zero hp and spawn the exqv effect.
 */
using UnityEngine;
using System.Collections;

public class Qv8RightOpera : MonoBehaviour {

    public GameObject blood;
    public GameObject exqv;
    /// <summary>
    /// hp and hpBlood fall in a fixed ratio of 18 to 4, so each hit point costs about 0.2222 of bar
    /// width and the bar reaches roughly zero together with hp.
    /// </summary>
    private float hp = 18;
    private float hpBlood = 4;
    private bool d5opera = true;
    
    void Start () {
	
	}
	
	void Update () {

        // Each screen value from 0 to 4 has its own threshold, and any other value never enables
        // the collider; nothing in this class disables it again.
        if (ScreenAndroid.screen == 0)
        {
            if (transform.position.x < 21f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }
        if (ScreenAndroid.screen == 1)
        {
            if (transform.position.x < 22.2f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }
        if (ScreenAndroid.screen == 2)
        {
            if (transform.position.x < 21.5f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }
        if (ScreenAndroid.screen == 3)
        {
            if (transform.position.x < 20.2f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }
        if (ScreenAndroid.screen == 4)
        {
            if (transform.position.x < 19f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }

        blood.transform.localScale = new Vector3(hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);
        transform.position += new Vector3(-5f * Time.deltaTime, 0, 0);
	
	}

    void OnTriggerEnter(Collider col)
    {
        if (col.tag == "d1")
        {
            hp -= 1f;
            hpBlood -= 0.2222f;
            Destroy(col.gameObject);
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
            // The effect is placed 3.3 units left of this object's centre, at the height of the
            // other collider and at z = 0.
            Instantiate(exqv, new Vector3(transform.position.x - 3.3f, col.transform.position.y, 0), exqv.transform.rotation);
        }
        if (col.tag == "d2")
        {
            hp -= 0.5f;
            hpBlood -= 0.1111f;
            Destroy(col.gameObject);
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
            Instantiate(exqv, new Vector3(transform.position.x - 3.3f, col.transform.position.y, 0), exqv.transform.rotation);
        }
        if (col.tag == "d3")
        {
            hp -= 2.5f;
            hpBlood -= 0.5555f;
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
               
        }
        if (col.tag == "d4")
        {
            hp -= 3f;
            hpBlood -= 0.6666f;
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
        }
        if (col.tag == "d4b")
        {
            Instantiate(exqv, new Vector3(transform.position.x - 3.3f, col.transform.position.y, 0), exqv.transform.rotation);    
        }
    }

    void OnTriggerStay(Collider col)
    {

        // While a d5 contact lasts, d5opera lets only one hit through, and d5time reopens it after
        // 0.1 s, giving about 10 hp of damage per second.
        if (col.tag == "d5" && d5opera)
        {
            d5opera = false;
            hp -= 1f;
            hpBlood -= 0.2222f;
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
            StartCoroutine(d5time());
            Instantiate(exqv, new Vector3(transform.position.x - 3.3f, col.transform.position.y, 0), exqv.transform.rotation);
        }


    }

    IEnumerator d5time()
    {
        yield return new WaitForSeconds(0.1f);
        
        d5opera = true;
    }
    
}
