/*
 * Spawns a qv82 instance at its own position and follows it each frame. Once that instance is
 * destroyed, it plays the big explosion sound, spawns exbig and extra5, adds 50 to Scores.score
 * and removes itself. It also removes both objects once x drops below -27.
 */
using UnityEngine;

public class Qv82Right : MonoBehaviour {

	public GameObject qv82;
	public GameObject extra5;
	public GameObject exbig;

	GameObject g;
	// Use this for initialization
	void Start () {
		g = (GameObject)Instantiate(qv82,transform.position,qv82.transform.rotation);
	}
	
	// Update is called once per frame
	void Update () {

		if(g!=null){
			transform.position=g.transform.position;
		}

		// Unity's overloaded == makes a destroyed GameObject compare equal to null, so this branch
		// runs on the frame after the spawned body dies.
		if (g == null) {
			
			SoundSource.playaudio.exbigAudio();
			
			Instantiate (exbig,transform.position,exbig.transform.rotation);
			Instantiate (extra5, transform.position, extra5.transform.rotation);
			Scores.score+=50;
			Destroy (gameObject);
			
		}

		if (transform.position.x < -27f) {
			Destroy (gameObject);
			Destroy (g.gameObject);
		}
	
	}

}
