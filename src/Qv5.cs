/*
 * Keeps 30 hp for a large target, shows it as the x scale of blood, and disables the box collider
 * once x passes a threshold set by ScreenAndroid.screen; nothing here re-enables it. Tagged hits
 * lower hp and the bar together and destroy the object at zero. d1 and d2 projectiles are
 * consumed, d4b only spawns a hit effect, and d5 overlaps count once per 0.1 s.
 */
using UnityEngine;
using System.Collections;

public class Qv5 : MonoBehaviour {
	/// <summary>
	/// The bar loses 48/30 = 1.6 per hp point, so d3's 2.5 points cost 4 and d4's 3 points cost
	/// 4.8, and both values reach zero together.
	/// </summary>
	float hp = 30,hpBlood = 48;
	public GameObject blood,exqv,canh1,canh2;
	bool d5opera = true;
	
	void Start () {
	
	}
	void Update () {
	if(ScreenAndroid.screen ==0)
		if(transform.position.x > 21.3f)
		GetComponent<BoxCollider>().enabled = false;
		
	if(ScreenAndroid.screen ==1)
		if(transform.position.x > 22.5f)
		GetComponent<BoxCollider>().enabled = false;
		
	if(ScreenAndroid.screen ==2)
		if(transform.position.x > 21.8f)
		GetComponent<BoxCollider>().enabled = false;
		
	if(ScreenAndroid.screen ==3)
		if(transform.position.x > 20.5f)
		GetComponent<BoxCollider>().enabled = false;
		
	if(ScreenAndroid.screen ==4)
		if(transform.position.x > 19.3f)
		GetComponent<BoxCollider>().enabled = false;
		
		
		
		
		
	
		blood.transform.localScale = new Vector3(hpBlood,blood.transform.localScale.y,blood.transform.localScale.z);
	}
	void OnTriggerEnter(Collider col){
		if(col.tag == "d1")
		{
		hp--;
		hpBlood-=1.6f;
		Destroy(col.gameObject);
		if(hp <=0)
		Destroy(gameObject);
		// The effect still appears on the killing hit, because Destroy waits until the end of the
		// frame.
		Instantiate(exqv,new Vector3(transform.position.x-2.2f,col.transform.position.y,0),exqv.transform.rotation);
		}
		
		if(col.tag == "d2")
		{
		hp-=0.5f;
		hpBlood-=0.8f;
		Destroy(col.gameObject);
		if(hp <=0)
		Destroy(gameObject);
		Instantiate(exqv,new Vector3(transform.position.x-2.2f,col.transform.position.y,0),exqv.transform.rotation);
		}
		
		if(col.tag == "d3")
		{
		hp-=2.5f;
		hpBlood-=4f;
		if(hp <=0)
		Destroy(gameObject);
		}
		
		if(col.tag == "d4")
		{
		hp-=3;
		hpBlood-=4.8f;
		if(hp <=0)
		Destroy(gameObject);
		}
		if(col.tag == "d4b")
		{
		Instantiate(exqv,new Vector3(transform.position.x-2.2f,col.transform.position.y,0),exqv.transform.rotation);
		}
		
	}
	void OnTriggerStay(Collider col){
		if(col.tag == "d5" && d5opera == true)
		{
		d5opera = false;
		hp--;
		hpBlood-=1.6f;
		if(hp <= 0) 
		Destroy(gameObject);
		StartCoroutine("d5time");
		Instantiate(exqv,new Vector3(transform.position.x-2.2f,col.transform.position.y,0),exqv.transform.rotation);
		}
	}
	IEnumerator d5time(){
	yield return new WaitForSeconds(0.1f);
	d5opera = true;
	}
} 
