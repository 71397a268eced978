/*
 * Clones qv82 into g and follows it, the reverse of the other carriers. When g no longer exists,
 * it plays a sound, spawns exbig and extra5, adds 50 points and removes itself.
 */
using UnityEngine;

public class Qv82Left : MonoBehaviour {

	public GameObject qv82;
	public GameObject extra5;
	public GameObject exbig;
	GameObject g;

	void Start () {
		g = (GameObject)Instantiate (qv82, transform.position, qv82.transform.rotation);
	}

	void Update () {
		if (g != null) {
			transform.position = g.transform.position;
		}
		if (g == null) {
			SoundSource.playaudio.exbigAudio ();
			Instantiate (exbig, transform.position, exbig.transform.rotation);
			Instantiate (extra5, transform.position, extra5.transform.rotation);
			Scores.score += 50;
			Destroy (gameObject);
		}
		if (transform.position.x > 27) {
			Destroy (gameObject);
			Destroy (g.gameObject);
		}
	}
}
