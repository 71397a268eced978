/*
 * Carries one wave member leftward at 10 units per second, with a separately spawned visual
 * following its position and a tilt that swings between +40 and -40 degrees every 0.8 seconds.
 * When other code destroys the visual, it counts down Diabay4RanDom.count, drops a starwhite if
 * that reaches zero, and then removes itself.
 */
using UnityEngine;
using System.Collections;

public class Diabay41Opera : MonoBehaviour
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


        transform.Translate(new Vector3(-10 * Time.deltaTime, 0, 0));

        if (visual != null)
        {
            visual.transform.position = transform.position;

        }

        if (visual == null)
        {
            // Destroy(gameObject) below takes effect at the frame's end, so each object decrements
            // only once, and every member whose decrement leaves the count at zero or below spawns
            // starwhite.
            Diabay4RanDom.count--;

            if (Diabay4RanDom.count <= 0)
            {
                Instantiate(starwhite, transform.position, starwhite.transform.rotation);
            }
            Destroy(gameObject);
        }


        if (position)
        {
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, 0, 40), 5 * Time.deltaTime);
        }
        else
        {
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, 0, -40), 5 * Time.deltaTime);
        }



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
