using UnityEngine;

/// <summary>
/// Same watcher for the small satellite: medium blast and 50 points once nong is gone.
/// </summary>
public class SatOpera2 : MonoBehaviour {
	
	public GameObject nong;
	public GameObject exmed2;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(nong == null)
		{
			SoundSource.playaudio.exmedAudio();
			Instantiate(exmed2, transform.position, exmed2.transform.rotation);
			Scores.score += 50;
			Destroy(gameObject);
		}
	}
}
