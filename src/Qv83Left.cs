/*
 * Spawns a qv83 instance and follows it each frame. After the instance is gone, it plays the
 * medium explosion sound, spawns exmed2 and extra3, adds 30 to the score and destroys itself. It
 * also removes both objects once x exceeds 27.
 */
using UnityEngine;

public class Qv83Left : MonoBehaviour {
	
	public GameObject qv83;
	public GameObject extra3;
	public GameObject exmed2;

	GameObject g;
	// Use this for initialization
	void Start () {
		g = (GameObject)Instantiate(qv83,transform.position,qv83.transform.rotation);
	}
	
	// Update is called once per frame
	void Update () {


		// Copying the position each frame keeps the later explosion and extra3 where the body was
		// last seen.
		if(g!=null){
			transform.position=g.transform.position;
		}

		if (g == null) {
			
			SoundSource.playaudio.exmedAudio();
			
			Instantiate (exmed2,transform.position,exmed2.transform.rotation);
			Instantiate (extra3, transform.position, extra3.transform.rotation);
			Scores.score+=30;
			Destroy (gameObject);
			
		}

		if (transform.position.x >27f) {
			Destroy (gameObject);
			Destroy (g.gameObject);
		}
	}
	
}
