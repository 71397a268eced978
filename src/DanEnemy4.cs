/*
 * Spawns a danenemybomb copy and carries it along a random heading each frame; both are removed
 * once the carrier leaves the play area, and the carrier alone is removed if the copy is destroyed
 * first.
 */
using UnityEngine;

public class DanEnemy4 : MonoBehaviour {

	public GameObject danenemybomb;
	int x;
	int z;
	GameObject g;
	// Use this for initialization
	void Start () {

		g = (GameObject)Instantiate(danenemybomb, transform.position, danenemybomb.transform.rotation);
		// Integer Random.Range excludes its maximum, so the heading is 0–359 degrees and the speed
		// is 10–16 units per second.
		z = Random.Range(0, 360);
		transform.rotation = Quaternion.Euler(0, 0, z);
		x = Random.Range(10, 17);
	}

	// Update is called once per frame
	void Update () {
		transform.Translate(new Vector3(x * Time.deltaTime, 0, 0));
		if (g != null)
		{
		g.transform.position = transform.position;
		}
		if (g == null)
		{
			Destroy(gameObject);
		}
		if(transform.position.x > 22 || transform.position.x < -22 || transform.position.y > 12.5f || transform.position.y < -12.5f)
		{
			Destroy(g.gameObject);
			Destroy(gameObject);
		}
	}
}
