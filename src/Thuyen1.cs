/*
 * Keeps health for one target that loses hp on trigger contact with tagged colliders and destroys
 * itself when hp reaches zero or below. Each frame, Update turns off the box collider once x
 * passes a limit chosen by ScreenAndroid.screen, and stretches the blood object along x to
 * hpBlood.
 */
using UnityEngine;
using System.Collections;

public class Thuyen1 : MonoBehaviour {
    public GameObject blood;
    public GameObject exqv;

    /// <summary>
    /// hpBlood drops 2.4 per hp point, so full 25 hp maps to a width of 60.
    /// </summary>
    private float hp = 25;
    private float hpBlood=60;
    bool d5opera=true;

	void Start () {
	
	}
	
	void Update () {
        // Only screen values 0 to 4 have a limit, and nothing here turns the collider back on.
        if(ScreenAndroid.screen == 0)
        {
            if (transform.position.x>23.4)
            {
                GetComponent<BoxCollider>().enabled=false;
            }
        }
        if (ScreenAndroid.screen == 1)
        {
            if (transform.position.x > 24.6)
            {
                GetComponent<BoxCollider>().enabled = false;
            }
        }
        if (ScreenAndroid.screen == 2)
        {
            if (transform.position.x > 23.9)
            {
                GetComponent<BoxCollider>().enabled = false;
            }
        }
        if (ScreenAndroid.screen == 3)
        {
            if (transform.position.x > 22.6)
            {
                GetComponent<BoxCollider>().enabled = false;
            }
        }
        if (ScreenAndroid.screen == 4)
        {
            if (transform.position.x > 21.4)
            {
                GetComponent<BoxCollider>().enabled = false;
            }
        }
        blood.transform.localScale = new Vector3(hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);
	}


    void OnTriggerEnter(Collider col)
    {
        if(col.tag=="d1")
        {
            hp=hp-1;
            hpBlood=hpBlood-2.4f;
            // d1 and d2 objects are removed on hit, while d3 and d4 objects are left in place.
            Destroy(col.gameObject);
            if (hp <= 0)
            {
                // Destroy waits until the end of the frame, so the Instantiate below still uses
                // this transform.
                Destroy(this.gameObject);
            }
            // The hit effect goes 4.4 left of this object, at the other collider's height and at z
            // 2.
            Instantiate(exqv, new Vector3(transform.position.x-4.4f,col.transform.position.y,2), exqv.transform.rotation);
        }
        if (col.tag == "d2")
        {
            hp = hp - 0.5f;
            hpBlood = hpBlood - 1.2f;
            Destroy(col.gameObject);
            if (hp <= 0)
            {
                Destroy(this.gameObject);
            }
            Instantiate(exqv, new Vector3(transform.position.x - 4.4f, col.transform.position.y, 2), exqv.transform.rotation);
        }

        if (col.tag == "d3")
        {
            hp = hp - 2.5f;
            hpBlood = hpBlood - 6;
            if (hp <= 0)
            {
                Destroy(this.gameObject);
            }
        }
        if (col.tag == "d4")
        {
            hp = hp - 3;
            hpBlood = hpBlood - 7.2f;
            if (hp <= 0)
            {
                Destroy(this.gameObject);
            }
        }

        // d4b costs no hp and only spawns the effect, at z 0.
        if (col.tag == "d4b")
        {
            Instantiate(exqv, new Vector3(transform.position.x - 4.4f, col.transform.position.y, 0), exqv.transform.rotation);
        }
    }

    void OnTriggerStay(Collider col)
    {
        // Stay fires every physics step, but the flag limits damage to one hp per 0.1 seconds,
        // about 10 hp per second of contact.
        if (col.tag == "d5" && d5opera)
        {
            d5opera = false;

            hp = hp - 1;
            hpBlood = hpBlood - 2.4f;
            if (hp <= 0)
            {
                Destroy(this.gameObject);
            }
            StartCoroutine(d5time());
            Instantiate(exqv, new Vector3(transform.position.x - 4.4f, col.transform.position.y, 2), exqv.transform.rotation);

        }

      
       
    }
    IEnumerator d5time()
    {
        yield return new WaitForSeconds(0.1f);
        d5opera = true;
    }



}
