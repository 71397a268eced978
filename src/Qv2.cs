/*
 * Takes damage from the player's shots by tag (d1 costs 1 hp, d2 0.5, d3 2.5, d4 3) and destroys
 * this body once its 20 hp run out. Contacts with d1, d2, d4b and d5 also spawn exqv at the
 * contact height. The d5 beam stays in contact, so it costs 1 hp at most once per 0.1 s: the
 * d5time coroutine re-arms d5opera after each hit.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 20-hp body that Qv2Up spawns and carries; its loss is what Qv2Up rewards. dane2 is the hazard
/// Qv2Up switches on and off.
/// </summary>
public class Qv2 : MonoBehaviour {
	float hp = 20;
	public GameObject dane2,exqv;
	bool d5opera = true;
	
	void Start () {
	
	}
	void Update () {
	
	}
	void OnTriggerEnter(Collider col){
		if(col.tag == "d1")
		{
		hp--;
		Destroy(col.gameObject);
		if(hp <=0)
		Destroy(gameObject);
		Instantiate(exqv,new Vector3(transform.position.x-2.2f,col.transform.position.y,0),exqv.transform.rotation);
		}
		
		if(col.tag == "d2")
		{
		hp-=0.5f;
		Destroy(col.gameObject);
		if(hp <=0)
		Destroy(gameObject);
		Instantiate(exqv,new Vector3(transform.position.x-2.2f,col.transform.position.y,0),exqv.transform.rotation);
		}
		
		if(col.tag == "d3")
		{
		hp-=2.5f;
		if(hp <=0)
		Destroy(gameObject);
		}
		
		if(col.tag == "d4")
		{
		// Seven d4 hits finish the body: 20 - 3 × 7 = -1.
		hp-=3;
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
