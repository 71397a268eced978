/*
 * Spawns one tenlua instance and follows its position each frame. Once that instance is gone, it
 * decrements Tenlua22Time.count, spawns star when the count is zero or below, and destroys itself.
 */
using UnityEngine;
using System.Collections;


public class Tenlua22Star: MonoBehaviour
{

public GameObject star;	
public GameObject tenlua;
public GameObject danenemy2;

  private int a;	
  private GameObject g;	
	
    void Start()
    {
	 // Random.Range with int arguments excludes the maximum, so a is 0 or 1 and danenemy2 fires
	 // about half the time.
	 a = Random.Range(0,2);	
     g = (GameObject)Instantiate(tenlua, transform.position, transform.rotation);
	 StartCoroutine(time());
    }
  
  
    void Update()
    {
 
     if(g != null)
	 {
	 transform.position = g.transform.position;
     } 


     if(g == null)
	 {
		 Tenlua22Time.count--;
		if(Tenlua22Time.count<=0)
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
	
   IEnumerator time()
  {
	  yield return new WaitForSeconds(1.5f);
	  if(a == 0)
	  {
	  Instantiate(danenemy2, new Vector3(transform.position.x - 2.3f, transform.position.y, 0), danenemy2.transform.rotation);
	  }
	  
  }

	

  
 
}
