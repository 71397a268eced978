using UnityEngine;

public class DanEnemy3 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		SoundSource.playaudio.danthuongAudio();
	}

	// Update is called once per frame
	void Update () {
		// Only the left, top and bottom edges are checked, because this shot moves toward negative
		// x.
		transform.Translate(new Vector3(-17 * Time.deltaTime, 0, 0));
		if (transform.position.x < -22 || transform.position.y > 12.5f || transform.position.y < -12.5f)
		{
			Destroy(gameObject);
		}
	}
}
