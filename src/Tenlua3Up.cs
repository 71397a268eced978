/*
 * Moves the object along local negative Y at speed y and turns its BoxCollider on once x drops
 * below a screen-dependent entry line. The collider goes off again if x returns above that line.
 * After x passes a second, screen-dependent line near -14, the object slows, swings its heading
 * toward Euler(98,-90,0) and speeds back up until it is destroyed beyond x = 27.
 * ScreenAndroid.screen picks both lines, and values outside 0–4 match no branch.
 */
using UnityEngine;
using System.Collections;

public class Tenlua3Up: MonoBehaviour
{

   /// <summary>
   /// opera2 latches true at the second line and starts the turn. opera3 ends the slowdown once a
   /// coroutine has run. opera4 and a both record that the collider was enabled.
   /// </summary>
   private bool opera2;
   private bool opera3;
   private bool opera4;    

   private int a;
   /// <summary>
   /// y is the forward speed in units per second, and ro scales the turn rate.
   /// </summary>
   private float y = 20;
   float ro = 1;


    void Start()
    {
	
 
     transform.rotation = Quaternion.Euler(-80, -90,0);

    }
	
    void Update()
    {

     if(a==0)
	 {
	 if(opera4==false)
     {
	
     if(ScreenAndroid.screen == 0)
     {
      if(transform.position.x<19)
      {
       gameObject.GetComponent<BoxCollider>().enabled = true;       
	   opera4 = true;
	   a = 1;
      }
     }
	 
     if(ScreenAndroid.screen == 1)
     {
      if(transform.position.x<20.2f)
      {
       gameObject.GetComponent<BoxCollider>().enabled = true;
	   opera4 = true;
	   a = 1;
      }
     }
     
     
      if(ScreenAndroid.screen == 2)
     {
      if(transform.position.x<19.4f)
      {
       gameObject.GetComponent<BoxCollider>().enabled = true;
	   opera4 = true;
	   a = 1;
      }
     }
     
      if(ScreenAndroid.screen == 3)
     {
      if(transform.position.x<18.2f)
      {
       gameObject.GetComponent<BoxCollider>().enabled = true;
	   opera4 = true;
	   a = 1;
      }
     }
     
      if(ScreenAndroid.screen == 4)
     {
      if(transform.position.x<17)
      {
       gameObject.GetComponent<BoxCollider>().enabled = true;
	   opera4 = true;
	   a = 1;
      }
     }
   
    }    
    }
      
       
      
      
        // This check runs in the same frame that sets a = 1, but x is then below the line, so the
        // collider stays on.
        if(a==1)
	 {
	 if(opera4==true)
     {
	
     if(ScreenAndroid.screen == 0)
     {
      if(transform.position.x>19)
      {
       gameObject.GetComponent<BoxCollider>().enabled = false;              
      }
     }
	 
     if(ScreenAndroid.screen == 1)
     {
      if(transform.position.x>20.2f)
      {
       gameObject.GetComponent<BoxCollider>().enabled = false;              
      }
     }
     
      if(ScreenAndroid.screen == 2)
     {
      if(transform.position.x>19.4f)
      {
       gameObject.GetComponent<BoxCollider>().enabled = false;              
      }
     }
     
      if(ScreenAndroid.screen == 3)
     {
      if(transform.position.x>18.2f)
      {
       gameObject.GetComponent<BoxCollider>().enabled = false;              
      }
     }
     
      if(ScreenAndroid.screen == 4)
     {
      if(transform.position.x>17)
      {
       gameObject.GetComponent<BoxCollider>().enabled = false;              
      }
     }
   
    }  
    }
     
     
     
  
     
     if(ScreenAndroid.screen == 0)
     {
     if(transform.position.x < -14)
     {
      if(!opera2)
       {
       opera2 = true;
	   }
     }   
    }
     
     
     if(ScreenAndroid.screen == 1)
     {
     if(transform.position.x < -15)
     {
      if(!opera2)
       {
       opera2 = true;
	   }
     }   
    }
     
     
     
      if(ScreenAndroid.screen == 2)
     {
     if(transform.position.x < -14.3f)
     {
      if(!opera2)
       {
       opera2 = true;
	   }
     }   
    }
     
     
     
     
      if(ScreenAndroid.screen == 3)
     {
     if(transform.position.x < -13.2f)
     {
      if(!opera2)
       {
       opera2 = true;
	   }
     }   
    }
     
     
     
     
      if(ScreenAndroid.screen == 4)
     {
     if(transform.position.x < -12)
     {
      if(!opera2)
       {
       opera2 = true;
	   }
     }   
    }
     
     
     
     
     
 
  
     
         if(opera2)
    {
     
	 if(!opera3)
	 {
	  // At 60 fps the first step takes y from 20 to about 18.8 (factor 7/60).
	  y = Mathf.Lerp(y,10,7*Time.deltaTime);	
     }
 
     // ro grows from 1 toward 4, so the turn starts gently and quickens.
     ro = Mathf.Lerp(ro,4,1*Time.deltaTime);
	 transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(98,-90,0),ro*Time.deltaTime);	
 	 // A new coroutine starts every frame while turning, so after one second one finishes each
 	 // frame. Each one nudges y toward 21 by a deltaTime fraction, which adds up to a steady ease
 	 // back to speed.
 	 StartCoroutine(time());
    }  
     
     
     
    
     
	 transform.Translate(new Vector3(0,-y*Time.deltaTime,0));
     if(transform.position.x > 27)
     {  
      Destroy(gameObject);        
     }
     
    
    
	
  }
  
  
   IEnumerator time()
  {
	  yield return new WaitForSeconds(1);
	  y = Mathf.Lerp(y,21,1*Time.deltaTime);
	  opera3 = true;
  }
  
 }
