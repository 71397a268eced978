/*
 * Moves an enemy in from above or below, pauses it, then sends it left, while tracking hit points
 * and a matching health bar. Start picks a movement mode y from the spawn height. Update steps
 * toward that mode's target height and starts a 3 s timer once, and the timer switches to mode 5,
 * which only moves left. Trigger contacts lower hp and hpBlood together and destroy the object at
 * zero hp.
 */
using UnityEngine;
using System.Collections;

public class Qv9Opera : MonoBehaviour {

    public GameObject blood;
    public GameObject exqv;
    private int y;
    private float hp = 10f;
    /// <summary>
    /// hpBlood is three times hp, so every hit point removes 3 from the bar width, and 10 hp map to
    /// a width of 30.
    /// </summary>
    private float hpBlood = 30f;
    private bool d5opera = true;
    private bool opera = true;
    
    /// <summary>
    /// A spawn y in [14.5, 15.5] gives mode 1 and one in [-15.5, -14.5] gives mode 2; above 15.5
    /// gives 3 and below -15.5 gives 4. Any other height leaves y at 0, so Update never moves the
    /// object.
    /// </summary>
    void Start ()
    {

        if (transform.position.y >= 14.5f)
        {
            if (transform.position.y <= 15.5f)
            {
                y = 1;
            }
        }

        if (transform.position.y <= -14.5f)
        {
            if (transform.position.y >= -15.5f)
            {
                y = 2;
            }
        }

        if (transform.position.y > 15.5f)
        {
            y = 3;
        }

        if (transform.position.y < -15.5f)
        {
            y = 4;
        }

    }
	
	void Update ()
    {

        blood.transform.localScale = new Vector3(hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);

        if (y == 1)
        {
            // Mode 1 descends at 10 units per second until y is at most 5; from y = 15 that takes
            // about 1 s, and the last frame can end slightly below 5.
            if (transform.position.y > 5f)
            {
                transform.position += new Vector3(0, -10 * Time.deltaTime, 0);
            }

            if (transform.position.y <= 5f && opera)
            {
                // Clearing opera first stops later frames from starting a second timer while the
                // object waits at its target.
                opera = false;
                StartCoroutine(time());
            }

        }

        if (y == 2)
        {
            if (transform.position.y < -5f)
            {
                transform.position += new Vector3(0, 10 * Time.deltaTime, 0);
            }

            if (transform.position.y >= -5f && opera)
            {
                opera = false;
                StartCoroutine(time());
            }

        }

        // Modes 3 and 4 use the same stepping but stop at the centre line y = 0.
        if (y == 3)
        {
            if (transform.position.y > 0f)
            {
                transform.position += new Vector3(0, -10 * Time.deltaTime, 0);
            }

            if (transform.position.y <= 0f && opera)
            {
                opera = false;
                StartCoroutine(time());
            }

        }

        if (y == 4)
        {
            if (transform.position.y < 0f)
            {
                transform.position += new Vector3(0, 10 * Time.deltaTime, 0);
            }

            if (transform.position.y >= 0f && opera)
            {
                opera = false;
                StartCoroutine(time());
            }

        }

        if (y == 5)
        {
            // Mode 5 is the final state: only horizontal movement at 5 units per second remains.
            transform.position += new Vector3(-5 * Time.deltaTime, 0, 0);
        }

    }

    void OnTriggerEnter(Collider col)
    {
        if (col.tag == "d1")
        {
            hp -= 1f;
            hpBlood -= 3f;
            Destroy(col.gameObject);
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
            Instantiate(exqv, new Vector3(transform.position.x - 1.53f, col.transform.position.y, 0), exqv.transform.rotation);
        }
        if (col.tag == "d2")
        {
            hp -= 0.5f;
            hpBlood -= 1.5f;
            Destroy(col.gameObject);
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
            Instantiate(exqv, new Vector3(transform.position.x - 1.53f, col.transform.position.y, 0), exqv.transform.rotation);
        }
        if (col.tag == "d3")
        {
            hp -= 2.5f;
            hpBlood -= 7.5f;
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
               
        }
        if (col.tag == "d4")
        {
            hp -= 3f;
            hpBlood -= 9f;
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
        }
        if (col.tag == "d4b")
        {
            Instantiate(exqv, new Vector3(transform.position.x - 1.53f, col.transform.position.y, 0), exqv.transform.rotation);    
        }
    }

    void OnTriggerStay(Collider col)
    {

        // During a lasting d5 contact, d5opera allows one hit per 0.1 s.
        if (col.tag == "d5" && d5opera)
        {
            d5opera = false;
            hp -= 1f;
            hpBlood -= 3f;
            if (hp <= 0f)
            {
                Destroy(gameObject);
            }
            StartCoroutine(d5time());
            Instantiate(exqv, new Vector3(transform.position.x - 1.53f, col.transform.position.y, 0), exqv.transform.rotation);
        }


    }

    IEnumerator d5time()
    {
        yield return new WaitForSeconds(0.1f);
        
        d5opera = true;
    }

    IEnumerator time()
    {
        yield return new WaitForSeconds(3f);
        y = 5;
    }

}
