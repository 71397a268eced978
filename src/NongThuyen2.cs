/*
 * Disables this object's BoxCollider once x passes a limit chosen by ScreenAndroid.screen, and
 * spawns three prefabs each time x crosses one of five thresholds from -7 to 1. Trigger contacts
 * with tagged colliders lower the static Thuyen2.hp and hpBlood, spawn the exqv effect, and
 * destroy thuyen2 once hp is at or below zero. The d5 tag deals damage repeatedly while it
 * overlaps, rate-limited by a flag that a coroutine resets.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class NongThuyen2 : MonoBehaviour
{
    public GameObject thuyen2;
    public GameObject exqv;
    public GameObject danenemy51;
    public GameObject danenemy52;
    public GameObject danenemy53;
    /// <summary>
    /// Counts passed spawn thresholds, from 0 to 5. The checks run in order within one Update, so a
    /// jump from x -8 to 0 in a single frame sets a to 4 and spawns four sets at once.
    /// </summary>
    private int a;
    /// <summary>
    /// False during the 0.1-second d5 cooldown.
    /// </summary>
    private bool d5opera = true;

	void Start () 
	{

	}
	
	void Update ()
	{
		// Screen values outside 0 to 4 never disable the collider, and nothing here turns it back
		// on.
		if(ScreenAndroid.screen==0)
		{
			if(transform.position.x>20.3f)
			{
				GetComponent<BoxCollider>().enabled= false;
			}
		}
		if(ScreenAndroid.screen==1)
		{
			if(transform.position.x>21.5f)
			{
				GetComponent<BoxCollider>().enabled= false;
			}
		}
		if(ScreenAndroid.screen==2)
		{
			if(transform.position.x>20.8f)
			{
				GetComponent<BoxCollider>().enabled= false;
			}
		}
		if(ScreenAndroid.screen==3)
		{
			if(transform.position.x>19.5f)
			{
				GetComponent<BoxCollider>().enabled= false;
			}
		}
		if(ScreenAndroid.screen==4)
		{
			if(transform.position.x>18.3f)
			{
				GetComponent<BoxCollider>().enabled= false;
			}
		}

		if(transform.position.x>=-7f&&a==0)
		{
			a=1;
			dane ();
		}
		if(transform.position.x>=-5f&&a==1)
		{
			a=2;
			dane ();
		}
		if(transform.position.x>=-3f&&a==2)
		{
			a=3;
			dane ();
		}
		if(transform.position.x>=-1f&&a==3)
		{
			a=4;
			dane ();
		}
		if(transform.position.x>=1f&&a==4)
		{
			a=5;
			dane ();
		}
	}
	void dane()
	{
		// All three share this object's x, with y fixed at -5.2 and z at 0.
		Instantiate(danenemy51,new Vector3(transform.position.x,-5.2f,0),danenemy51.transform.rotation);
		Instantiate(danenemy52,new Vector3(transform.position.x,-5.2f,0),danenemy52.transform.rotation);
		Instantiate(danenemy53,new Vector3(transform.position.x,-5.2f,0),danenemy53.transform.rotation);
	}
	void OnTriggerEnter(Collider col)
	{
		// In every damaging case hpBlood drops twice the hp amount. Only d1 and d2 destroy the
		// object that hit; d3 and d4 spawn no effect; d4b only spawns the effect, at z 0.
		if(col.tag=="d1")
		{
			Thuyen2.hp-=1;
			Thuyen2.hpBlood-=2;
			Destroy(col.gameObject);
			if(Thuyen2.hp<=0)
			{
				Destroy(thuyen2.gameObject);
			}

			Instantiate(exqv, new Vector3(transform.position.x-1.5f,col.transform.position.y,2), exqv.transform.rotation);
		}

		if(col.tag=="d2")
		{
			Thuyen2.hp-=0.5f;
			Thuyen2.hpBlood-=1;
			Destroy(col.gameObject);
			if(Thuyen2.hp<=0)
			{
				Destroy(thuyen2.gameObject);
			}
			
			Instantiate(exqv, new Vector3(transform.position.x-1.5f,col.transform.position.y,2), exqv.transform.rotation);
		}
		
		if(col.tag=="d3")
		{
			Thuyen2.hp-=2.5f;
			Thuyen2.hpBlood-=5;
			if(Thuyen2.hp<=0)
			{
				Destroy(thuyen2.gameObject);
			}
		}
		if(col.tag=="d4")
		{
			Thuyen2.hp-=3;
			Thuyen2.hpBlood-=6;
			if(Thuyen2.hp<=0)
			{
				Destroy(thuyen2.gameObject);
			}
		}
		if(col.tag=="d4b")
		{
			Instantiate(exqv, new Vector3(transform.position.x-1.5f,col.transform.position.y,0), exqv.transform.rotation);
		}
	}
	void OnTriggerStay(Collider col)
	{
		// Runs every physics step while overlapping, so without the flag a d5 contact would hit
		// each step; with it, one second of contact gives roughly ten hits.
		if(col.tag=="d5"&&d5opera)
		{
			d5opera=false;
			Thuyen2.hp-=1;
			Thuyen2.hpBlood-=2;
			if(Thuyen2.hp<=0)
			{
				Destroy(thuyen2.gameObject);
			}
			StartCoroutine(d5time());
			Instantiate(exqv, new Vector3(transform.position.x-1.5f,col.transform.position.y,2), exqv.transform.rotation);
		}
	}
	IEnumerator d5time()
	{
		yield return new WaitForSeconds(0.1f);
		d5opera=true;
	}
}
