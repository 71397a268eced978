using UnityEngine;

/// <summary>
/// Fired once toward a player chosen by the spawn depth, then flies straight until it leaves the
/// play area.
/// </summary>
public class DanEnemy1 : MonoBehaviour {

	GameObject gPlayer;
	GameObject gPlayer2;
	// Use this for initialization
	void Start () {

		SoundSource.playaudio.danthuongAudio();
		// Spawns within 0.7 of z = 0 aim at the "player" tag; every other depth aims at "player2".
		if (transform.position.z <= 0.7f && transform.position.z >= -0.7f)
		{
			gPlayer = GameObject.FindGameObjectWithTag("player");
			// Once the player is gone the shot keeps its spawn heading.
			if (gPlayer != null) transform.LookAt(gPlayer.transform);
		}
		else
		{
			gPlayer2 = GameObject.FindGameObjectWithTag("player2");
			transform.LookAt(gPlayer2.transform);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Moves along its own forward axis, so the LookAt in Start sets the whole flight path.
		transform.Translate(new Vector3(0, 0, 17*Time.deltaTime));
		if (transform.position.x > 22 ||transform.position.x < -22|| transform.position.y > 12.5f || transform.position.y < -12.5f)
		{
			Destroy(gameObject);
		}
	}
}
