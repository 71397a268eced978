/*
 * Spawns one tenlua instance and follows it. Once that instance is destroyed, it decrements the
 * shared Tenlua21Time.count, spawns star when the count is zero or below, and removes itself.
 * Crossing x = -24 destroys both objects without counting.
 */
using UnityEngine;


public class Tenlua2Star: MonoBehaviour
{

public GameObject star;	
public GameObject tenlua;

  private GameObject g;	
	
  void Start()
    {
    

	 g = (GameObject)Instantiate(tenlua, transform.position, transform.rotation);
    }
  
  
    void Update()
    {
 
     if(g != null)
	 {
	 transform.position = g.transform.position;
     } 


     if(g == null)
	 {
		 Tenlua21Time.count--;
		 if(Tenlua21Time.count<=0)
		 {
		 Instantiate(star, transform.position, star.transform.rotation);
		 }
	     Destroy(gameObject);	 
	 }

	 
     if(transform.position.x < -24)
	 {
	 Destroy(gameObject);	
	 if(g != null)
	 {
	 Destroy(g.gameObject);
	 }
	 }
    }
	
 
  
 
}
