/*
 * Mirror of the left-moving body: it travels left at 6 units per second with hp 12 and a bar width
 * of 4. Its box collider is enabled once x falls below a per-screen limit. The damage, hit-effect
 * and d5 rate-limit rules match the rightward variant, but the effect offset here is 2.7.
 */
using UnityEngine;
using System.Collections;

public class Qv82RightOpera : MonoBehaviour {

	public GameObject blood;
	public GameObject exqv;

	float hp =12f;
	float hpBlood = 4;

	bool d5opera=true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// The thresholds for screens 0 to 4 turn the collider on once the body has moved far
		// enough left, and nothing here turns it back off. Any other screen value leaves the
		// collider as it is.
		if (ScreenAndroid.screen==0) {
			if(transform.position.x<20.5f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}
		
		if (ScreenAndroid.screen==1) {
			if(transform.position.x<21.7f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}
		
		if (ScreenAndroid.screen==2) {
			if(transform.position.x<21f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}
		
		if (ScreenAndroid.screen==3) {
			if(transform.position.x<19.7f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}
		
		if (ScreenAndroid.screen==4) {
			if(transform.position.x<18.5f){
				GetComponent<BoxCollider>().enabled=true;
			}
		}

		blood.transform.localScale = new Vector3 (hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);

		// A negative x step moves the body left at 6 units per second, independent of frame rate.
		transform.position += new Vector3 (-6f * Time.deltaTime, 0, 0);
	}

	void OnTriggerEnter(Collider col){
		if (col.tag == "d1") {
			// One hp point costs 4/12 ≈ 0.3333 of bar width, and d2's half point costs 0.1666.
			hp--;
			hpBlood-=0.3333f;
			Destroy(col.gameObject);

			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}

			// The effect is placed 2.7 units left of this body, at the projectile's y.
			Instantiate(exqv,new Vector3(transform.position.x-2.7f,col.transform.position.y,0),exqv.transform.rotation);

		}

		if (col.tag == "d2") {
			hp-=0.5f;
			hpBlood-=0.1666f;
			Destroy(col.gameObject);
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
			Instantiate(exqv,new Vector3(transform.position.x-2.7f,col.transform.position.y,0),exqv.transform.rotation);

		}

		if (col.tag == "d3") {
			hp-=2.5f;
			hpBlood-=0.8333f;
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
		}

		if (col.tag == "d4") {
			hp-=3f;
			// A d4 hit removes 3 of 12 hp, and the decrement removes the matching quarter of the
			// bar's width of 4.
			hpBlood--;
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
		}

		if (col.tag == "d4b") {
			Instantiate(exqv,new Vector3(transform.position.x-2.7f,col.transform.position.y,0),exqv.transform.rotation);
			
		}
		
	}

	/// <summary>
	/// The d5opera flag is cleared before damage is applied, so later physics steps skip this block
	/// until d5time sets it back.
	/// </summary>
	void OnTriggerStay(Collider col){
		if (col.tag == "d5" && d5opera) {
			d5opera=false;
			
			hp--;
			hpBlood-=0.3333f;
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
			StartCoroutine(d5time());

			Instantiate(exqv,new Vector3(transform.position.x-2.7f,col.transform.position.y,0),exqv.transform.rotation);
			
		}
	}

	IEnumerator d5time(){

		yield return new WaitForSeconds (0.1f);
		
		d5opera = true;
	}

}
