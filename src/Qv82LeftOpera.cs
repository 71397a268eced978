/*
 * Drives one enemy body rightward at 6 units per second and gives it hit points that tagged
 * trigger colliders reduce. hp starts at 12 and the health-bar scale hpBlood starts at 4, so each
 * hp point costs 4/12 of the bar. d1 and d2 hits consume the projectile and spawn a hit effect,
 * while d3 and d4 only deal damage. Continuous d5 contact is rate-limited by the d5opera flag,
 * which a coroutine re-arms after 0.1 s.
 */
using UnityEngine;
using System.Collections;

public class Qv82LeftOpera : MonoBehaviour {

	public GameObject blood;
	public GameObject exqv;

	float hp =12f;
	/// <summary>
	/// Bar width is 4 at full health and drops 0.3333 per hp point; d3 costs 2.5 × 0.3333 ≈ 0.8333
	/// and d4 costs 3 × 0.3333 = 1. After twelve d1 hits it sits near 0.0004, not exactly 0.
	/// </summary>
	float hpBlood = 4;

	bool d5opera=true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// Each ScreenAndroid.screen value from 0 to 4 has its own x limit. Past that limit the
		// collider is switched off and stays off, because nothing here re-enables it. Any other
		// screen value leaves the collider untouched.
		if (ScreenAndroid.screen==0) {
			if(transform.position.x>21.5f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==1) {
			if(transform.position.x>22.7f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==2) {
			if(transform.position.x>22f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==3) {
			if(transform.position.x>20.7f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==4) {
			if(transform.position.x>19.5f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}

		// Only the x scale follows hpBlood, so the bar shrinks horizontally. The bar's y and z
		// scale are kept as they are.
		blood.transform.localScale = new Vector3 (hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);

		// Multiplying by Time.deltaTime keeps the speed at 6 units per second whatever the frame
		// rate.
		transform.position += new Vector3 (6f * Time.deltaTime, 0, 0);
	}

	void OnTriggerEnter(Collider col){
		if (col.tag == "d1") {
			hp--;
			hpBlood-=0.3333f;
			Destroy(col.gameObject);

			// Destroy takes effect at the end of the frame, so the Instantiate below still runs on
			// the killing hit.
			if (hp <= 0) {
				Destroy(this.gameObject);
			}

			// The hit effect spawns 2.53 units left of this object's x, at the projectile's y,
			// with z fixed at 0.
			Instantiate(exqv,new Vector3(transform.position.x-2.53f,col.transform.position.y,0),exqv.transform.rotation);

		}

		if (col.tag == "d2") {
			hp-=0.5f;
			hpBlood-=0.1666f;
			Destroy(col.gameObject);
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
			Instantiate(exqv,new Vector3(transform.position.x-2.53f,col.transform.position.y,0),exqv.transform.rotation);
			
		}

		// d3 and d4 leave the other collider alive and spawn no hit effect.
		if (col.tag == "d3") {
			hp-=2.5f;
			hpBlood-=0.8333f;
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
		}

		if (col.tag == "d4") {
			hp-=3f;
			hpBlood-=1f;
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
		}

		if (col.tag == "d4b") {
			Instantiate(exqv,new Vector3(transform.position.x-2.53f,col.transform.position.y,0),exqv.transform.rotation);
			
		}
		
	}

	/// <summary>
	/// OnTriggerStay fires every physics step while d5 overlaps. The flag limits damage to one hp
	/// per 0.1 s, so 12 hp lasts roughly 1.2 s of steady contact.
	/// </summary>
	void OnTriggerStay(Collider col){
		if (col.tag == "d5" && d5opera) {
			d5opera = false;
			
			hp--;
			hpBlood-=0.3333f;
			
			if (hp <= 0) {
				Destroy (this.gameObject);
			}
			
			StartCoroutine(d5time());

			Instantiate(exqv,new Vector3(transform.position.x-2.53f,col.transform.position.y,0),exqv.transform.rotation);
			
		}
	}

	IEnumerator d5time(){
		
		yield return new WaitForSeconds (0.1f);
		
		d5opera = true;
	}

}
