/*
 * Spawns the qv9 prefab and makes this object follow it; once that instance is gone, it plays a
 * sound, spawns exmed2 and extra4, adds 50 to Scores.score and removes itself.
 */
using UnityEngine;

public class Qv9 : MonoBehaviour {

    public GameObject qv9;
    public GameObject extra4;
    public GameObject exmed2;
    private GameObject g;

	void Start () {

        g = Instantiate(qv9, transform.position, qv9.transform.rotation) as GameObject;
	}
	
	void Update ()
    {

        if (g != null)
        {
            transform.position = g.transform.position;
        }

        if (g == null)
        {

            SoundSource.playaudio.exmedAudio();
            Instantiate(exmed2, transform.position, exmed2.transform.rotation);
            Instantiate(extra4, transform.position, extra4.transform.rotation);
            Scores.score += 50;
            Destroy(gameObject);
        }
        // Past x = -27, both objects are removed without awarding score.
        if (transform.position.x < -27f)
        {
            Destroy(gameObject);
            Destroy(g.gameObject);
        }
	
	}

}
