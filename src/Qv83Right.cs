/*
 * Right-side counterpart that spawns qv83 and tracks it. When the instance is destroyed it plays
 * the medium explosion, spawns exmed2 and extra3, and adds 30 to the score. It discards itself and
 * the instance once x passes below -27.
 */
using UnityEngine;

public class Qv83Right : MonoBehaviour {
	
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

		
		if(g!=null){
			transform.position=g.transform.position;
		}

		// The check runs every frame, so the reward is granted on the first frame the instance
		// reads as destroyed.
		if (g == null) {
			
			SoundSource.playaudio.exmedAudio();
			
			Instantiate (exmed2,transform.position,exmed2.transform.rotation);
			Instantiate (extra3, transform.position, extra3.transform.rotation);
			Scores.score+=30;
			Destroy (gameObject);
			
		}

		if (transform.position.x < -27f) {
			Destroy (gameObject);
			Destroy (g.gameObject);
		}
	}
	
}
