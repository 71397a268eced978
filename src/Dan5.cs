using UnityEngine;

public class Dan5 : MonoBehaviour {

	public GameObject exsmall;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	/// <summary>
	/// Only the player's shots with these three tags are scored and removed; any other collider
	/// passes through untouched.
	/// </summary>
	void OnTriggerEnter(Collider col)
	{
		if (col.tag == "s10" || col.tag == "tenlua21" || col.tag == "tenlua11")
		{
			Scores.score += 10;
			Instantiate(exsmall, col.transform.position, exsmall.transform.rotation);
			SoundSource.playaudio.exsmallAudio();
			Destroy(col.gameObject);
		}
	}

}
