/*
 * Runs one enemy's health. Update turns its BoxCollider on once it has moved left past an x limit
 * that depends on ScreenAndroid.screen, and sets the blood bar's x scale to hpBlood. The trigger
 * callbacks take damage from colliders tagged d1 to d5, spawn exqv effects and destroy this object
 * at zero hp. hp and hpBlood always drop together, so the bar shrinks in step with health.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Thung : MonoBehaviour
{
    public GameObject blood;

    public GameObject exqv;
    /// <summary>
    /// Starts at 8. Each damage case below subtracts from it and destroys the object once it
    /// reaches 0 or less.
    /// </summary>
    float hp = 8f;
    /// <summary>
    /// Bar width, kept at 0.375 times hp. With 3 / 8 = 0.375, full health gives scale 3 and a
    /// 1-point hit removes 0.375.
    /// </summary>
    float hpBlood = 3f;

    /// <summary>
    /// True while a d5 overlap may deal damage. A hit clears it and d5time sets it back 0.1 s
    /// later.
    /// </summary>
    bool d5opera = true;

    // Start is called before the first frame update
    void Start()
    {

    }

    void Update()
    {

        // The collider is only ever switched on here, never off, so once x passes the limit for
        // the current screen value the object stays hittable.
        if (ScreenAndroid.screen == 0)
        {
            if (transform.position.x < 20f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }

        if (ScreenAndroid.screen == 1)
        {
            if (transform.position.x < 21.2f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }

        if (ScreenAndroid.screen == 2)
        {
            if (transform.position.x < 20.5f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }

        if (ScreenAndroid.screen == 3)
        {
            if (transform.position.x < 19.2f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }

        if (ScreenAndroid.screen == 4)
        {
            if (transform.position.x < 18f)
            {
                GetComponent<BoxCollider>().enabled = true;
            }
        }

        blood.transform.localScale = new Vector3(hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);
    }

    private void OnTriggerEnter(Collider col)
    {
        if (col.tag == "d1")
        {
            hp -= 1;
            hpBlood -= 0.375f;
            Destroy(col.gameObject);
            if (hp <= 0)
            {
                // Destroy takes effect at the end of the frame, so the Instantiate below still
                // reads this transform.
                Destroy(gameObject);
            }
            Instantiate(exqv, new Vector3(transform.position.x - 1.45f, col.transform.position.y, 2f), exqv.transform.rotation);
        }

        if (col.tag == "d2")
        {
            hp -= 0.5f;
            hpBlood -= 0.1875f;
            Destroy(col.gameObject);
            if (hp <= 0)
            {
                Destroy(gameObject);
            }
            Instantiate(exqv, new Vector3(transform.position.x - 1.45f, col.transform.position.y, 2f), exqv.transform.rotation);
        }

        // d3 and d4 hits deal heavier damage, but they leave the other object alive and spawn no
        // effect.
        if (col.tag == "d3")
        {
            hp -= 2.5f;
            hpBlood -= 0.9375f;
            if (hp <= 0)
            {
                Destroy(gameObject);
            }
        }

        if (col.tag == "d4")
        {
            hp -= 3f;
            hpBlood -= 1.125f;
            if (hp <= 0)
            {
                Destroy(gameObject);
            }
        }

        if (col.tag == "d4b")
        {
            Instantiate(exqv, new Vector3(transform.position.x - 1.45f, col.transform.position.y, 0f), exqv.transform.rotation);
        }

    }

    /// <summary>
    /// Runs every physics step while overlapping. The d5opera flag limits d5 damage to one hit per
    /// 0.1 s, so eight such hits destroy this object.
    /// </summary>
    private void OnTriggerStay(Collider col)
    {

        if (col.tag == "d5")
        {
            if (d5opera == true)
            {
                d5opera = false;
                hp -= 1;
                hpBlood -= 0.375f;
                if (hp <= 0)
                {
                    Destroy(gameObject);
                }
                StartCoroutine(d5time());


                Instantiate(exqv, new Vector3(transform.position.x - 1.45f, col.transform.position.y, 2f), exqv.transform.rotation);
            }
        }
    }

    IEnumerator d5time()
    {
        yield return new WaitForSeconds(0.1f);
        d5opera = true;
    }
}
