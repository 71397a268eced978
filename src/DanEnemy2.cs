using UnityEngine;

public class DanEnemy2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		SoundSource.playaudio.dan2Audio();
	}

	// Update is called once per frame
	void Update () {
		// Moves 20 units per second toward negative x and is removed past x = -24.
		transform.Translate(new Vector3(-20*Time.deltaTime, 0, 0));
		if (transform.position.x < -24)
		{
			Destroy(gameObject);
		}
	}
}
