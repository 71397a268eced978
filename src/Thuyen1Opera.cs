/*
 * Moves right at 1.7 units per second and destroys itself past x 27. Once the thuyen1 object is
 * gone, it plays a sound, spawns exbig and extra5 (2 units higher, z 0), adds 70 to Scores.score,
 * and destroys itself.
 */
using UnityEngine;

public class Thuyen1Opera : MonoBehaviour {
    public GameObject thuyen1;
    public GameObject exbig;
    public GameObject extra5;



	void Start () 
    {
	
	}
	
	
	void Update () {
      
        transform.position = transform.position + new Vector3(1.7f*Time.deltaTime, 0, 0);
       
        if (transform.position.x > 27)
        {
            Destroy(gameObject);
        }

        if (thuyen1==null)
        {
            SoundSource.playaudio.exbigAudio();
            Instantiate(exbig,transform.position,exbig.transform.rotation);

            Instantiate(extra5, new Vector3(transform.position.x, transform.position.y+2, 0), extra5.transform.rotation);

            Scores.score = Scores.score + 70;
            Destroy(gameObject);
        }
	}
    
    
}
