/*
 * Tracks this boss part's health and draws its bar from it. It only takes hits while duoi is null,
 * and the bar's mesh is shown from then on. Each hit takes 0.028 bar units per health point, so
 * 250 × 0.028 = 7 and the bar reaches zero at the same time as hp does.
 */
using UnityEngine;

public class DauBoss3 : MonoBehaviour {

	public GameObject blood, exqv;
	public GameObject duoi;
	private float hp = 250;
	private float hpBlood = 7;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (duoi == null) {
			blood.GetComponent<MeshRenderer> ().enabled = true;
		}
		// The bar's x scale follows hpBlood each frame.
		blood.transform.localScale = new Vector3 (hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);
	}

	/// <summary>
	/// Only "d1" and "d2" remove the hitting object. "d4b" spawns the hit effect but does no
	/// damage. Unity defers Destroy to the end of the frame, so the lines after it still run.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (duoi == null) {
			if (col.tag == "d1") {
				hp = hp - 1f;
				hpBlood -= 0.028f;	
				Destroy (col.gameObject);
				if (hp <= 0f) {
					Destroy (this.gameObject);
				}
				Instantiate (exqv, new Vector3 (this.transform.position.x - 1.8f, col.transform.position.y, 0), exqv.transform.rotation);
			}
			if (col.tag == "d2") {
				hp = hp - 0.5f;
				hpBlood -= 0.014f;			
				Destroy (col.gameObject);
				if (hp <= 0f) {
					Destroy (this.gameObject);
				}
				Instantiate (exqv, new Vector3 (this.transform.position.x - 1.8f, col.transform.position.y, 0), exqv.transform.rotation);
			}
			if (col.tag == "d3") {
				hp = hp - 2.5f;
				hpBlood -= 0.07f;		
				if (hp <= 0f) {
					Destroy (this.gameObject);
				}
			}
			if (col.tag == "d4") {
				hp = hp - 3f;
				hpBlood -= 0.084f;		
				if (hp <= 0f) {
					Destroy (this.gameObject);
				}
			}
			if (col.tag == "d4b") {
				Instantiate (exqv, new Vector3 (this.transform.position.x - 1.8f, col.transform.position.y, 0), exqv.transform.rotation);
			}
		}
	}
}
