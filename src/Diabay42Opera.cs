/*
 * Mirrors Diabay41Opera with the tilt targets swapped, so a pair spawned on the same frame tilts
 * in opposite directions; it shares Diabay4RanDom.count and the starwhite drop.
 */
using UnityEngine;
using System.Collections;

public class Diabay42Opera : MonoBehaviour
{

    public GameObject starwhite;
    public GameObject diabay1;

    private GameObject visual;

    private bool position = true;



    // Use this for initialization
    void Start ()
    {
        visual = Instantiate(diabay1, transform.position, diabay1.transform.rotation) as GameObject;
        InvokeRepeating("postime", 0, 0.8f);
    }
	
	// Update is called once per frame
	void Update ()
    {


        // Local-space Translate turns tilt into vertical drift: at -40 degrees, each leftward step
        // also climbs by about sin 40 ≈ 0.64 of its length.
        transform.Translate(new Vector3(-10 * Time.deltaTime, 0, 0));
        if (visual != null)
        {
            visual.transform.position = transform.position;

        }

        if (visual == null)
        {
            Diabay4RanDom.count--;
            if (Diabay4RanDom.count <= 0)
            {
                Instantiate(starwhite, transform.position, starwhite.transform.rotation);
            }
            Destroy(gameObject);
        }


        if (position)
        {
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, 0, -40), 5 * Time.deltaTime);
        }
        else
        {
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, 0, 40), 5 * Time.deltaTime);
        }



        // Leaving here skips the counter, because visual stays non-null until these deferred
        // destroys run, and the object is gone by the next Update.
        if (transform.position.x < -25)
        {
            Destroy(visual);
            Destroy(gameObject);
        }
    }
    private void postime()
    {
        StartCoroutine(pos());
    }
    IEnumerator pos()
    {
        yield return new WaitForSeconds(0);
        if (position)
        {
            position = false;
        }
        else
        {
            position = true;
        }
    }
}
