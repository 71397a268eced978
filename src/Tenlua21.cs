/*
 * Moves the object along its local negative Y at 10 units per second and enables its BoxCollider
 * once x drops below a threshold picked by ScreenAndroid.screen. After its first trigger contact
 * with an object tagged tenlua21, it keeps easing its rotation toward a tilt chosen by the side of
 * y = 0 it spawned on.
 */
using UnityEngine;

public class Tenlua21: MonoBehaviour
{
   private bool above;   
   private bool nghieng;
   private bool opera = true;



    void Start()
    {
   	  // Side is fixed once at spawn; y exactly 0 matches neither branch, so above stays false
   	  // and the missile swerves as if it started below.
   	  if(transform.position.y>0)
      {
      above = true;
      }
      
      if(transform.position.y<0)
      {
      above = false;
      }	
     
    }
	
    void Update()
    {
     
     // No branch matches a screen value outside 0–4, so the collider keeps whatever state it had.
     if(ScreenAndroid.screen == 0)
   {
     if(transform.position.x < 19.5)
     {
     GetComponent<BoxCollider>().enabled = true;
     }
    } 
    
     if(ScreenAndroid.screen == 1)
    {
     if(transform.position.x < 20.8f)
     {
     GetComponent<BoxCollider>().enabled = true;
     }
    } 
    
     if(ScreenAndroid.screen == 2)
    {
     if(transform.position.x < 20)
     {
     GetComponent<BoxCollider>().enabled = true;
     }
    }
    
     if(ScreenAndroid.screen == 3)
    {
     if(transform.position.x < 18.8f)
     {
     GetComponent<BoxCollider>().enabled = true;
     }
    } 
    
     if(ScreenAndroid.screen == 4)
    {
     if(transform.position.x < 18)
     {
     GetComponent<BoxCollider>().enabled = true;
     }
    }
    
    
     
     
     transform.Translate(new Vector3(0,-10*Time.deltaTime,0));
     
     if(nghieng)
     {     
     if(above)
     {
 	  // A factor of 5*deltaTime eases the turn: at 60 fps each frame closes about 8% of the
 	  // remaining angle.
 	  transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(-130,-90,0),5*Time.deltaTime);	
     }
     }
     
     if(nghieng)
     {
     if(!above)
     {
	 transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.Euler(-50,-90,0),5*Time.deltaTime);	
     }
     }
  }
  
   void OnTriggerEnter(Collider col)
     {
     // opera makes only the first matching contact count.
     if(col.tag == "tenlua21" && opera)
     {
      opera=false;     
	  nghieng=true;	
	 }
     }
  }
