/*
 * Watches dau. Once that object has been destroyed, it plays the explosion sound and spawns exbig2
 * here, plus three extra10 in a row 2.2 above at x−1.5, x and x+1.5. It then adds 1000 to the
 * score and destroys itself, so all of this happens only once.
 */
using UnityEngine;

public class DauBoss3Opera : MonoBehaviour {

	public GameObject dau, exbig2, extra10;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (dau == null) {
			SoundSource.playaudio.exbig2Audio ();
			Instantiate (exbig2, new Vector3 (this.transform.position.x, this.transform.position.y, 0), exbig2.transform.rotation);
			Instantiate (extra10, new Vector3 (this.transform.position.x, this.transform.position.y+2.2f, 0), extra10.transform.rotation);
			Instantiate (extra10, new Vector3 (this.transform.position.x-1.5f, this.transform.position.y+2.2f, 0), extra10.transform.rotation);
			Instantiate (extra10, new Vector3 (this.transform.position.x+1.5f, this.transform.position.y+2.2f, 0), extra10.transform.rotation);
			Scores.score += 1000;
			Destroy (this.gameObject);
		}
	}
}
