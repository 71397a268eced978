/*
 * Gives a smaller enemy 15 hit points, shown by scaling the blood object's x to hpBlood. hpBlood
 * starts at 45 and drops 3 per point, so the bar stays proportional. The BoxCollider switches on
 * once the enemy moves left of an x threshold chosen by ScreenAndroid.screen. After that, tagged
 * trigger hits cost hp and spawn exqv effects 2.5 units left of centre.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Sat2 : MonoBehaviour {
	
	public GameObject blood;
	public GameObject exqv;
	float hp = 15;
	float hpBlood = 45;
	
	bool d5opera = true;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Screen values outside 0–4 never enable the collider, and nothing here disables it again.
		if(ScreenAndroid.screen == 0)
		{
			if(transform.position.x < 20.8f)
			{
				GetComponent<BoxCollider>().enabled = true;
			}
		}
		if(ScreenAndroid.screen == 1)
		{
			if(transform.position.x < 22)
			{
				GetComponent<BoxCollider>().enabled = true;
			}
		}
		if(ScreenAndroid.screen == 2)
		{
			if(transform.position.x < 21.3f)
			{
				GetComponent<BoxCollider>().enabled = true;
			}
		}
		if(ScreenAndroid.screen == 3)
		{
			if(transform.position.x < 20)
			{
				GetComponent<BoxCollider>().enabled = true;
			}
		}
		if(ScreenAndroid.screen == 4)
		{
			if(transform.position.x < 18.8f)
			{
				GetComponent<BoxCollider>().enabled = true;
			}
		}
		blood.transform.localScale = new Vector3(hpBlood, blood.transform.localScale.y, blood.transform.localScale.z);
	}

	void OnTriggerEnter(Collider col)
	{
		if(col.tag == "d1")
		{
			hp--;
			hpBlood-=3f;
			Destroy(col.gameObject);
			// Destroy takes effect only at the end of the frame, so the effect below still spawns
			// at this position.
			if(hp <= 0)
			{
				Destroy(gameObject);
			}
			Instantiate(exqv, new Vector3(transform.position.x - 2.5f, col.transform.position.y, 2), exqv.transform.rotation);
		}
		
		if(col.tag == "d2")
		{
			hp-=0.5f;
			hpBlood-=1.5f;
			Destroy(col.gameObject);
			if(hp <= 0)
			{
				Destroy(gameObject);
			}
			Instantiate(exqv, new Vector3(transform.position.x - 2.5f, col.transform.position.y, 2), exqv.transform.rotation);
		}
		
		// d3 and d4 hits are not destroyed and spawn no effect, while d4b spawns an effect but
		// costs no hp. Example: 15 d1 hits, or 6 d3 hits, empty both hp and the bar.
		if(col.tag == "d3")
		{
			hp-=2.5f;
			hpBlood-=7.5f;
			if(hp <= 0)
			{
				Destroy(gameObject);
			}
		}
		
		if(col.tag == "d4")
		{
			hp-=3;
			hpBlood-=9;
			if(hp <= 0)
			{
				Destroy(gameObject);
			}
		}
		
		if(col.tag == "d4b")
		{
			Instantiate(exqv, new Vector3(transform.position.x - 2.5f, col.transform.position.y, 0), exqv.transform.rotation);
		}
	}
	void OnTriggerStay(Collider col)
	{
		// Continuous d5 contact costs 1 hp at most once per 0.1 s, because the flag blocks further
		// ticks until d5time sets it back.
		if(col.tag == "d5" && d5opera == true)
		{
			d5opera = false;
			hp--;
			hpBlood-=3f;
			if(hp <= 0)
			{
				Destroy(gameObject);
			}
			
			StartCoroutine(d5time());
			Instantiate(exqv, new Vector3(transform.position.x - 2.5f, col.transform.position.y, 2), exqv.transform.rotation);
		}
	}
	IEnumerator d5time()
	{
		yield return new WaitForSeconds(0.1f);
		d5opera = true;
	}
}
