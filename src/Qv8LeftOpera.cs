/*
 * Moves the heaviest body rightward at 5 units per second with 18 hp and a bar width of 4. It
 * disables its box collider past a per-screen x limit. Tagged hits reduce hp and the bar together,
 * and d5 contact is limited to one point per 0.1 s. Hit effects appear 3.3 units left of the body.
 */
using UnityEngine;
using System.Collections;

public class Qv8LeftOpera : MonoBehaviour {
	
	public GameObject blood;
	public GameObject exqv;

	float hp =18f;
	/// <summary>
	/// A width of 4 over 18 hp gives 0.2222 per point: d2 costs 0.1111, d3 costs 0.5555 and d4
	/// costs 0.6666.
	/// </summary>
	float hpBlood = 4;

	bool d5opera = true;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// These limits sit about 0.6 above the 12-hp variant's limits for each screen value. The
		// collider is never re-enabled afterwards.
		if (ScreenAndroid.screen==0) {
			if(transform.position.x>22.1f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==1) {
			if(transform.position.x>23.3f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==2) {
			if(transform.position.x>22.6f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==3) {
			if(transform.position.x>21.3f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}
		
		if (ScreenAndroid.screen==4) {
			if(transform.position.x>20.1f){
				GetComponent<BoxCollider>().enabled=false;
			}
		}

		blood.transform.localScale = new Vector3 (hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);

		// At 5 units per second this body is the slowest of the three kinds.
		transform.position += new Vector3 (5f * Time.deltaTime, 0, 0);
	}

	void OnTriggerEnter(Collider col){
		if (col.tag == "d1") {
			hp--;
			hpBlood-=0.2222f;
			Destroy(col.gameObject);

			if (hp <= 0) {
				Destroy(this.gameObject);
			}

			Instantiate(exqv,new Vector3(transform.position.x-3.3f,col.transform.position.y,0),exqv.transform.rotation);

		}

		if (col.tag == "d2") {
			hp-=0.5f;
			hpBlood-=0.1111f;
			Destroy(col.gameObject);
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
			Instantiate(exqv,new Vector3(transform.position.x-3.3f,col.transform.position.y,0),exqv.transform.rotation);
			
		}

		if (col.tag == "d3") {
			hp-=2.5f;
			hpBlood-=0.5555f;
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
		}

		// Six d4 hits, totalling 18 hp, are exactly enough to reach zero and destroy the body.
		if (col.tag == "d4") {
			hp-=3f;
			hpBlood-=0.6666f;
			
			if (hp <= 0) {
				Destroy(this.gameObject);
			}
			
		}

		if (col.tag == "d4b") {
			Instantiate(exqv,new Vector3(transform.position.x-3.3f,col.transform.position.y,0),exqv.transform.rotation);
			
		}

	}

	/// <summary>
	/// Steady d5 contact needs about 1.8 s to remove all 18 hp at one point per 0.1 s.
	/// </summary>
	void OnTriggerStay(Collider col){
		if (col.tag == "d5" && d5opera) {
			d5opera = false;
			
			hp--;
			hpBlood-=0.2222f;
			
			if (hp <= 0) {
				Destroy (this.gameObject);
			}
			
			StartCoroutine(d5time());

			Instantiate(exqv,new Vector3(transform.position.x-3.3f,col.transform.position.y,0),exqv.transform.rotation);
			
		}
	}

	IEnumerator d5time(){
		
		yield return new WaitForSeconds (0.1f);
		
		d5opera = true;
	}

}
