/*
 * Moves a lighter body rightward at 7 units per second with 8 hp and a bar width of 4. Past a
 * per-screen x limit it disables its box collider. Tagged trigger hits reduce hp and the bar in
 * step, and d5 contact deals one point per 0.1 s. Hit effects appear 1.5 units left of the body.
 */
using UnityEngine;
using System.Collections;

public class Qv83LeftOpera : MonoBehaviour {
	
	public GameObject blood;
	public GameObject exqv;

	float hp =8f;
	/// <summary>
	/// Bar width 4 spread over 8 hp gives 0.5 per point: d2 costs 0.25, d3 costs 1.25 and d4 costs
	/// 1.5.
	/// </summary>
	float hpBlood = 4;

	bool d5opera = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Each limit is about 0.8 lower than the 12-hp variant's limit for the same screen value.
		// Once passed, the collider stays off.
		if (ScreenAndroid.screen==0) {
			if(transform.position.x>20.7f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==1) {
			if(transform.position.x>21.9f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==2) {
			if(transform.position.x>21.2f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==3) {
			if(transform.position.x>19.9f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==4) {
			if(transform.position.x>18.7f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}

		blood.transform.localScale = new Vector3 (hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);

		// Moves at 7 units per second, faster than the 12-hp and 18-hp variants.
		transform.position += new Vector3 (7f * Time.deltaTime, 0, 0);
	}

	void OnTriggerEnter(Collider col){
		if (col.tag == "d1") {
			hp--;
			hpBlood-=0.5f;
			Destroy(col.gameObject);

			if (hp <= 0) {
				Destroy(this.gameObject);
			}

			Instantiate(exqv,new Vector3(transform.position.x-1.5f,col.transform.position.y,0),exqv.transform.rotation);

		}

		if (col.tag == "d2") {
			hp-=0.5f;
			hpBlood-=0.25f;
			Destroy(col.gameObject);
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
			Instantiate(exqv,new Vector3(transform.position.x-1.5f,col.transform.position.y,0),exqv.transform.rotation);
			
		}

		// A d3 or d4 hit only damages and does not destroy the other object or spawn an effect.
		// Three d4 hits (9 hp) exceed the 8 hp.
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
			Instantiate(exqv,new Vector3(transform.position.x-1.5f,col.transform.position.y,0),exqv.transform.rotation);
			
		}
		
	}

	/// <summary>
	/// With the 0.1 s gate, the 8 hp last about 0.8 s of continuous d5 overlap.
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

			Instantiate(exqv,new Vector3(transform.position.x-1.5f,col.transform.position.y,0),exqv.transform.rotation);
			
		}
	}
	
	IEnumerator d5time(){
		
		yield return new WaitForSeconds (0.1f);
		
		d5opera = true;
	}

}
