using UnityEngine;

/// <summary>
/// Watches its satellite; once nong is destroyed it plays the big blast and awards 120 points.
/// </summary>
public class SatOpera : MonoBehaviour {

	public GameObject nong;
	public GameObject exbig;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// A destroyed Unity object compares equal to null, so this fires on the frame after the
		// satellite dies.
		if(nong == null)
		{
			SoundSource.playaudio.exbigAudio();
			Instantiate(exbig, transform.position, exbig.transform.rotation);
			Scores.score += 120;
			Destroy(gameObject);
		}
	}
}
