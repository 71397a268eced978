/*
 * Sets the shared count to 8 at start, then destroys its own object after 10 seconds.
 */
using UnityEngine;



public class Tenlua21Time: MonoBehaviour
{
	
public static int count;	
	
  void Start()
    {
  
	  count = 8;
	  Destroy(gameObject,10);
    }
  
    void Update()
    {
	 
	
    }
}
