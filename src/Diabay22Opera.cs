/*
 * Mirrors Diabay21Opera: it has the same movement, the same visual following and the same star
 * drop on the shared Diabay2RanDom.count. Its two tilt targets are swapped, so a pair spawned
 * together tilts in opposite directions.
 */
using UnityEngine;
using System.Collections;

public class Diabay22Opera : MonoBehaviour {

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


        // Lerp closes a fraction of 5 * deltaTime of the remaining angle each frame, about 8% at
        // 60 fps, so the tilt eases toward the target and nearly reaches it within each 0.8-second
        // half-cycle.
        if (position)
        {
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, 0, -40), 5 * Time.deltaTime);
        }
        else
        {
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(0, 0, 40), 5 * Time.deltaTime);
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
        // Even WaitForSeconds(0) yields, so the flip lands on a later frame; with the invoke's
        // zero delay, the initial true value holds only briefly.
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
