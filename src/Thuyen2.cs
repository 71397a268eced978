/*
 * Keeps health for one target, like Thuyen1 but with 50 hp and a 100-wide bar, 2 width per hp
 * point, and effects spawned 7.5 left of it. Damage comes from trigger contact with tagged
 * colliders, and when hp reaches zero or below the object destroys itself. Update disables its box
 * collider past an x limit chosen by ScreenAndroid.screen.
 */
using UnityEngine;
using System.Collections;

public class Thuyen2 : MonoBehaviour {
    public GameObject blood;
    public GameObject exqv;

   
	 /// <summary>
	 /// Static, so all Thuyen2 instances share one hp and bar value and other classes can read
	 /// them; every Start resets both, so spawning another one refills the shared health.
	 /// </summary>
	 public static float hp;
     public static float hpBlood;
    private bool d5opera=true;

	void Start () {
        hp = 50;
        hpBlood = 100;
	}
	
	void Update ()
    {

        if (ScreenAndroid.screen == 0)
        {
            if (transform.position.x > 26)
            {
                GetComponent<BoxCollider>().enabled = false;
            }
        }
        if (ScreenAndroid.screen == 1)
        {
            if (transform.position.x >27.2)
            {
                GetComponent<BoxCollider>().enabled = false;
            }
        }
        if (ScreenAndroid.screen == 2)
        {
            if (transform.position.x >26.5)
            {
                GetComponent<BoxCollider>().enabled = false;
            }
        }
        if (ScreenAndroid.screen == 3)
        {
            if (transform.position.x >25.2)
            {
                GetComponent<BoxCollider>().enabled = false;
            }
        }
        if (ScreenAndroid.screen == 4)
        {
            if (transform.position.x >24)
            {
                GetComponent<BoxCollider>().enabled = false;
            }
        }
        // Bar x scale equals hpBlood, so 50 hp gives 100 and each hp lost takes 2 off.
        blood.transform.localScale = new Vector3(hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);

	}

    void OnTriggerEnter(Collider col)
    {
        if (col.tag == "d1")
        {
            hp = hp - 1;
            hpBlood = hpBlood - 2;
            Destroy(col.gameObject);
            // Destroy is deferred to the end of the frame, so the effect below still spawns at
            // this position.
            if (hp <= 0)
            {
                Destroy(this.gameObject);
            }
            Instantiate(exqv, new Vector3(transform.position.x - 7.5f, col.transform.position.y, 2), exqv.transform.rotation);
        }
        if (col.tag == "d2")
        {
            hp = hp - 0.5f;
            hpBlood = hpBlood-1;
            Destroy(col.gameObject);
            if (hp <= 0)
            {
                Destroy(this.gameObject);
            }
            Instantiate(exqv, new Vector3(transform.position.x - 7.5f, col.transform.position.y, 2), exqv.transform.rotation);
        }

      

        // d3 and d4 hits cost 2.5 and 3 hp, leave the other object in place and spawn no effect.
        if (col.tag == "d3")
        {
            hp = hp - 2.5f;
            hpBlood = hpBlood - 5;
            if (hp <= 0)
            {
                Destroy(this.gameObject);
            }
        }
        if (col.tag == "d4")
        {
            hp = hp - 3;
            hpBlood = hpBlood - 6;
            if (hp <= 0)
            {
                Destroy(this.gameObject);
            }
        }

        // d4b spawns only the effect, at z 0, with no damage.
        if (col.tag == "d4b")
        {
            Instantiate(exqv, new Vector3(transform.position.x - 7.5f, col.transform.position.y, 0), exqv.transform.rotation);
        }
    }

    void OnTriggerStay(Collider col)
    {
        // While overlapping d5, damage repeats at most every 0.1 seconds, since d5time re-arms the
        // flag.
        if (col.tag == "d5" && d5opera)
        {
            d5opera = false;

            hp = hp - 1;
            hpBlood = hpBlood - 2;
            if (hp <= 0)
            {
                Destroy(this.gameObject);
            }
            StartCoroutine(d5time());
            Instantiate(exqv, new Vector3(transform.position.x - 7.5f, col.transform.position.y, 2), exqv.transform.rotation);

        }

    

       
    }
    IEnumerator d5time()
    {
        yield return new WaitForSeconds(0.1f);
        d5opera = true;
    }

}
