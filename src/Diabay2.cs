/*
 * Turns on this object's BoxCollider once it has moved left past an x threshold chosen by
 * ScreenAndroid.screen; for example, with screen 1 it switches on when x drops below 20.5.
 */
using UnityEngine;

public class Diabay2 : MonoBehaviour {

	// Use this for initialization
	void Start ()
    {
	
	}
	
	// Update is called once per frame
	void Update ()
    {
      
        // Nothing here disables the collider again, and a screen value outside 0 to 4 never
        // enables it.
        if (ScreenAndroid.screen == 0)
        {
            if (transform.position.x < 19.3f)
            {
                // The component lookup repeats every frame the condition holds.
                gameObject.GetComponent<BoxCollider>().enabled = true;
            }
        }

        if (ScreenAndroid.screen == 1)
        {
            if (transform.position.x < 20.5f)
            {
                gameObject.GetComponent<BoxCollider>().enabled = true;
            }
        }

        if (ScreenAndroid.screen == 2)
        {
            if (transform.position.x < 19.7f)
            {
                gameObject.GetComponent<BoxCollider>().enabled = true;
            }
        }
        if (ScreenAndroid.screen == 3)
        {
            if (transform.position.x < 18.5f)
            {
                gameObject.GetComponent<BoxCollider>().enabled = true;
            }
        }
        if (ScreenAndroid.screen == 4)
        {
            if (transform.position.x < 17.3f)
            {
                gameObject.GetComponent<BoxCollider>().enabled = true;
            }
        }


    }
}
