/*
 * Carries one wave member leftward at 10 units per second, dragging a separately spawned visual
 * along and swaying its tilt between +40 and -40 degrees every 0.8 seconds. When other code
 * destroys the visual, it counts down the shared Diabay2RanDom.count, drops a star if that reaches
 * zero, and then removes itself.
 */
using UnityEngine;
using System.Collections;

public class Diabay21Opera : MonoBehaviour
{

    public GameObject star;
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
            // Only position is copied, so the visual keeps its own rotation while this object
            // tilts.
            visual.transform.position = transform.position;

        }

        if (visual == null)
        {
            Diabay2RanDom.count--;

            if (Diabay2RanDom.count <= 0)
            {
                Instantiate(star, transform.position, star.transform.rotation);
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



        // Leaving past x = -25 does not count down, because both Destroy calls are deferred:
        // visual is still non-null this frame, and the object is gone by the next Update.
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
