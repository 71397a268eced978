/*
 * Spawns one tenlua instance and tracks its position. When that instance is destroyed, it
 * decrements Tenlua23Time.count, spawns star at zero or below, and removes itself. Past x = -24,
 * both objects are destroyed without decrementing.
 */
using UnityEngine;


public class Tenlua23Star: MonoBehaviour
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
		 Tenlua23Time.count--;
		 if(Tenlua23Time.count<=0)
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
