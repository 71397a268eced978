/*
 * Moves along local negative Y at 16 units per second. After 1.05 seconds the coroutine drops the
 * speed to 10 and starts easing the rotation toward Euler(-90,-90,0) every frame.
 */
using UnityEngine;
using System.Collections;

public class Tenlua23: MonoBehaviour
{
   private bool turning;  

   private int y = 16;


    void Start()
    {
   
      StartCoroutine(time());

    }
	
    void Update()
    {
     
    
     transform.Translate(new Vector3(0,-y*Time.deltaTime,0));
     
     if(turning)
     {     
 	  transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(-90,-90,0),10*Time.deltaTime);	
     }
     
    
    
    
	
  }
  
  
   IEnumerator time()
  {
	  yield return new WaitForSeconds(1.05f);
      y = 10;
	  turning = true;
  }
  
 }
