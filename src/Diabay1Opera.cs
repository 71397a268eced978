/*
 * Moves an enemy leftward at a random speed while a separately spawned visual copy follows its
 * position, tilting between +40 and -40 degrees and switching every 0.8 seconds. After a random
 * delay it may spawn a second enemy. It removes itself once other code destroys its visual, or
 * once it passes x = -25.
 */
using UnityEngine;
using System.Collections;

public class Diabay1Opera : MonoBehaviour
{
    public GameObject diabay1;
    public GameObject danenemy1;
    private int speed;
    private int dropRoll;

    private GameObject visual;

    private bool position = true;



    // Use this for initialization
    void Start ()
    {
        // 0 or 1, because integer Random.Range excludes its maximum; only 0 makes time() spawn
        // danenemy1.
        dropRoll = Random.Range(0, 2);
        StartCoroutine(time());
        visual = Instantiate(diabay1, transform.position, diabay1.transform.rotation) as GameObject;

        // Integer range, so the speed is 14, 15 or 16 units per second.
        speed = Random.Range(14, 17);
        InvokeRepeating("postime", 0, 0.8f);



    }
	
	// Update is called once per frame
	void Update ()
    {


        // Translate defaults to local space, so the current tilt bends the leftward path into a
        // wave.
        transform.Translate(new Vector3(-speed * Time.deltaTime, 0, 0));
        if (visual == null)
        {
            Destroy(gameObject);
        }
       

        if (visual != null)
        {
            visual.transform.position = transform.position;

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

    IEnumerator time()
    {
        yield return new WaitForSeconds (Random.Range (0.8f, 2.5f));
        if (dropRoll == 0)
        {
            Instantiate(danenemy1, transform.position, danenemy1.transform.rotation);
        }
    }
}
