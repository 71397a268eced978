/*
 * Spawns the qv8 body and follows it. When that body is destroyed it plays the second big
 * explosion sound, spawns exbig2 and extra7, and adds 80 to the score, the largest reward of these
 * wrappers. It removes both objects once x exceeds 27.
 */
using UnityEngine;

public class Qv8Left : MonoBehaviour {

	public GameObject qv8;
	public GameObject extra7;
	public GameObject exbig2;

	GameObject g;
	// Use this for initialization
	void Start () {
		g = (GameObject)Instantiate(qv8,transform.position,qv8.transform.rotation);
	}
	
	// Update is called once per frame
	void Update () {

		
		if(g!=null){
			transform.position=g.transform.position;
		}

		// Destroy(gameObject) is deferred, so the x check below still runs during this same frame.
		if (g == null) {
			
			SoundSource.playaudio.exbig2Audio();
			
			Instantiate (exbig2,transform.position,exbig2.transform.rotation);
			Instantiate (extra7, transform.position, extra7.transform.rotation);
			Scores.score+=80;
			Destroy (gameObject);
			
		}

		if (transform.position.x > 27f) {
			Destroy (gameObject);
			Destroy (g.gameObject);
		}
	
	}

}
