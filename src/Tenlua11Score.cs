/*
 * Spawns the tenlua prefab and follows it. When the prefab is gone, it lowers the shared
 * Tenlua11Time.count, and once that count reaches 0 it awards 50 points.
 */
using UnityEngine;

public class Tenlua11Score : MonoBehaviour {
	
	public GameObject score50;
	
	public GameObject tenlua;
	private GameObject g;
	
	void Start () {
	
	g = Instantiate(tenlua, transform.position, transform.rotation) as GameObject;
	
		
	  
	}
	

	void Update () {
	
	if (g != null)
	transform.position = g.transform.position;
	
	if (g == null)
	{
	// With count starting at 8, the eighth removal gives the bonus, and so does each later one.
	Tenlua11Time.count--;

		if (Tenlua11Time.count <= 0)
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

}
