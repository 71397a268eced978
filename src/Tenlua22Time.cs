/*
 * Sets the shared count to 7 at start, then destroys its own object after 7 seconds.
 */
using UnityEngine;



public class Tenlua22Time: MonoBehaviour
{
	
public static int count;	
	
  void Start()
    {
  
	  count = 7;
	  Destroy(gameObject,7);
    }
  
    void Update()
    {
	 
	
    }
}
