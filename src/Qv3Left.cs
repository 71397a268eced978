/*
 * Keeps health for a target hit by tagged projectiles and mirrors it as the x scale of blood.
 * Update disables the box collider once x passes a threshold picked by ScreenAndroid.screen, and
 * nothing here turns it back on; values outside 0 to 4 change nothing. The trigger callbacks
 * subtract damage and destroy the object when hp reaches zero.
 */
using UnityEngine;
using System.Collections;

public class Qv3Left : MonoBehaviour {
	/// <summary>
	/// hpBlood is hp times 35/12, about 2.9167 per point, so the bar empties together with hp; one
	/// d1 hit takes 12 to 11 and 35 to about 32.08.
	/// </summary>
	float hp = 12, hpBlood = 35;
	public GameObject blood,exqv;
	bool d5opera = true;
	
	void Start () {
	
	}
	void Update () {
		if(ScreenAndroid.screen ==0)
		if(transform.position.x > 20.5f)
		GetComponent<BoxCollider>().enabled = false;
		
		if(ScreenAndroid.screen ==1)
		if(transform.position.x > 21.7f)
		GetComponent<BoxCollider>().enabled = false;
		
		if(ScreenAndroid.screen ==2)
		if(transform.position.x > 21)
		GetComponent<BoxCollider>().enabled = false;
		
		if(ScreenAndroid.screen ==3)
		if(transform.position.x > 19.7f)
		GetComponent<BoxCollider>().enabled = false;
		
		if(ScreenAndroid.screen ==4)
		if(transform.position.x > 18.5f)
		GetComponent<BoxCollider>().enabled = false;

		blood.transform.localScale = new Vector3(hpBlood,blood.transform.localScale.y,blood.transform.localScale.z);
	}
	void OnTriggerEnter(Collider col){
		if(col.tag == "d1")
		{
		hp--;
		hpBlood-=2.9167f;
		// d1 and d2 projectiles are consumed, while d3 and d4 are left in place.
		Destroy(col.gameObject);
		
		if(hp <=0)
		Destroy(gameObject);
		
		// Destroy waits until the end of the frame, so the killing hit still spawns its effect.
		Instantiate(exqv,new Vector3(transform.position.x-1.68f,col.transform.position.y,0),exqv.transform.rotation);
		}
		
		if(col.tag == "d2")
		{
		hp-=0.5f;
		hpBlood-=1.458f;
		Destroy(col.gameObject);
		
		if(hp <=0)
		Destroy(gameObject);
		
		Instantiate(exqv,new Vector3(transform.position.x-1.68f,col.transform.position.y,0),exqv.transform.rotation);
		}
		
		if(col.tag == "d3")
		{
		hp-=2.5f;
		hpBlood-=7.29f;
		if(hp <=0)
		Destroy(gameObject);
		}
		
		if(col.tag == "d4")
		{
		hp-=3;
		hpBlood-=8.75f;
		if(hp <=0)
		Destroy(gameObject);
		}
		
		if(col.tag == "d4b")
		{
		Instantiate(exqv,new Vector3(transform.position.x-1.68f,col.transform.position.y,0),exqv.transform.rotation);
		}
	}
	void OnTriggerStay(Collider col){
		// A lasting d5 overlap costs one point per 0.1 s, because d5opera stays false until d5time
		// resets it.
		if(col.tag == "d5" && d5opera == true)
		{
		d5opera = false;
		hp--;
		hpBlood-=2.9167f;
		if(hp <= 0) 
		Destroy(gameObject);
		StartCoroutine("d5time");
		Instantiate(exqv,new Vector3(transform.position.x-1.68f,col.transform.position.y,0),exqv.transform.rotation);
		}
	}
	IEnumerator d5time(){
	yield return new WaitForSeconds(0.1f);
	d5opera = true;
	}
}
