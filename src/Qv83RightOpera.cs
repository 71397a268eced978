/*
 * Mirror of the 8-hp body, moving left at 7 units per second. It enables its box collider only
 * after x drops below a per-screen limit. Hit points, bar width and damage per tag follow the same
 * 0.5-per-point rule as the rightward variant. Hit effects spawn 1.9 units left of the body.
 */
using UnityEngine;
using System.Collections;

public class Qv83RightOpera : MonoBehaviour {
	
	public GameObject blood;
	public GameObject exqv;

	float hp =8f;
	float hpBlood = 4;

	bool d5opera = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Screen values 0 to 4 each give a limit; once x is below it, the collider is switched on
		// each frame. Other screen values never enable it here.
		if (ScreenAndroid.screen==0) {
			if(transform.position.x<20f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}
		
		if (ScreenAndroid.screen==1) {
			if(transform.position.x<21.2f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}
		
		if (ScreenAndroid.screen==2) {
			if(transform.position.x<20.5f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}
		
		if (ScreenAndroid.screen==3) {
			if(transform.position.x<19.2f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}
		
		if (ScreenAndroid.screen==4) {
			if(transform.position.x<18f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}

		blood.transform.localScale = new Vector3 (hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);

		transform.position += new Vector3 (-7f * Time.deltaTime, 0, 0);
	}

	void OnTriggerEnter(Collider col){
		if (col.tag == "d1") {
			hp--;
			hpBlood-=0.5f;
			Destroy(col.gameObject);

			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}

			// The hit effect spawns 1.9 left of this body at the projectile's y, with z forced to
			// 0.
			Instantiate(exqv,new Vector3(transform.position.x-1.9f,col.transform.position.y,0),exqv.transform.rotation);

		}

		if (col.tag == "d2") {
			hp-=0.5f;
			hpBlood-=0.25f;
			Destroy(col.gameObject);
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
			Instantiate(exqv,new Vector3(transform.position.x-1.9f,col.transform.position.y,0),exqv.transform.rotation);
			
		}

		// Eight hp minus 2.5 per d3 hit means the fourth d3 hit destroys the body.
		if (col.tag == "d3") {
			hp-=2.5f;
			hpBlood-=1.25f;
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
		}

		if (col.tag == "d4") {
			hp-=3f;
			hpBlood-=1.5f;
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
		}

		if (col.tag == "d4b") {
			Instantiate(exqv,new Vector3(transform.position.x-1.9f,col.transform.position.y,0),exqv.transform.rotation);
			
		}
		
	}

	/// <summary>
	/// Clearing the flag first stops repeated damage in the same overlap until d5time re-arms it
	/// 0.1 s later.
	/// </summary>
	void OnTriggerStay(Collider col){
		if (col.tag == "d5" && d5opera) {
			d5opera = false;
			
			hp--;
			hpBlood-=0.5f;
			
			if (hp <= 0) {
				Destroy (this.gameObject);
			}
			
			StartCoroutine(d5time());

			Instantiate(exqv,new Vector3(transform.position.x-1.9f,col.transform.position.y,0),exqv.transform.rotation);
			
		}
	}
	
	IEnumerator d5time(){
		
		yield return new WaitForSeconds (0.1f);
		
		d5opera = true;
	}

}
