/*
 * Works like Tenlua11Score with Tenlua12Time.count. In addition, when a is 0 it spawns danenemy2
 * 2.3 units to its left, 1.5 seconds after start.
 */
using UnityEngine;
using System.Collections;

public class Tenlua12Score : MonoBehaviour {
	
	public GameObject score50;
	
	public GameObject tenlua;
	private GameObject g;
	
	public GameObject danenemy2;
	
	private int a;
	
	void Start () {
		
	// The integer Random.Range leaves out the maximum, so a is 0 or 1, each with about even odds.
	a = Random.Range(0,2);
	
	g = Instantiate(tenlua, transform.position, transform.rotation) as GameObject;
	
	StartCoroutine(time());
		
	  
	}
	

	void Update () {
	
	if (g != null)
	transform.position = g.transform.position;
	
	if (g == null)
	{
	Tenlua12Time.count--;

		if (Tenlua12Time.count <= 0)
		{
		Instantiate(score50, new Vector3(transform.position.x,transform.position.y,-3), score50.transform.rotation);
		Scores.score = Scores.score + 50;
		}

		Destroy(gameObject);
	}

	
	if (transform.position.x < -24)
	{
	Destroy(gameObject);
	Destroy(g.gameObject);
	}
	  
	}
	
	/// <summary>
	/// If this object is destroyed within 1.5 s, the coroutine stops and nothing is spawned.
	/// </summary>
	IEnumerator time(){
	yield return new WaitForSeconds(1.5f);
	
		if (a == 0)
		Instantiate(danenemy2, new Vector3(transform.position.x - 2.3f,transform.position.y,0), danenemy2.transform.rotation);
	
	}
}
