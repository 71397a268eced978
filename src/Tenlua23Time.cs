/*
 * Sets the shared count to 6 at start, then destroys its own object after 7 seconds.
 */
using UnityEngine;


public class Tenlua23Time : MonoBehaviour
{
public static int count;

  void Start()
    {
	  count = 6;
	  Destroy(gameObject,7);
    }

    void Update()
    {
    }
}
