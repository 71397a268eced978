/*
 * Carries an object rightward at a speed that changes in stages set by its x position, and removes
 * it past x 30. When the thuyen2 object is gone, it plays a sound, spawns exbig2 and extra10 (2.7
 * higher, z 0), adds 150 to Scores.score and destroys itself.
 */
using UnityEngine;

public class Thuyen2Opera : MonoBehaviour {
    public GameObject thuyen2;
    public GameObject exbig2;
    public GameObject extra10;
    int stage;
	

	/// <summary>
	/// Speed in units per second: stage 0 holds it at 2.5, and later stages ease it toward 1.1,
	/// 0.6, 0.54 and 1.5 at a rate of 0.5 per second.
	/// </summary>
	float x=2.5f;
	
	void Start ()
    {
    
	}
	
	void Update ()
    {
       if (stage==0)
       {
           transform.position = transform.position + new Vector3(x * Time.deltaTime, 0, 0);
       }
       if (stage == 1)
       {
           x = Mathf.Lerp(x, 1.1f, 0.5f * Time.deltaTime);
           transform.position = transform.position + new Vector3(x * Time.deltaTime, 0, 0);
       }
       if (stage == 2)
       {
           x = Mathf.Lerp(x, 0.6f, 0.5f * Time.deltaTime);
           transform.position = transform.position + new Vector3(x * Time.deltaTime, 0, 0);
       }
       if (stage == 3)
       {
           x = Mathf.Lerp(x, 0.54f, 0.5f * Time.deltaTime);
           transform.position = transform.position + new Vector3(x * Time.deltaTime, 0, 0);
       }
       if (stage == 4)
       {
           x = Mathf.Lerp(x, 1.5f, 0.5f * Time.deltaTime);
           transform.position = transform.position + new Vector3(x * Time.deltaTime, 0, 0);
       }

	   // Each check needs the stage before it, so stages only rise, and an object already past x 4
	   // climbs from 0 to 4 in one frame.
	   if (transform.position.x>=-18 && stage==0)
	   {
		   stage=1;
	   }

	   if (transform.position.x>=-12 && stage==1)
	   {
		   stage=2;
	   }

	   if (transform.position.x>=-7 && stage==2)
	   {
		   stage=3;
	   }
	   if (transform.position.x>=4 && stage==3)
	   {
		   stage=4;
	   }





       if (transform.position.x > 30)
        {
            Destroy(gameObject);
        }
       if (thuyen2 == null)
        {
            SoundSource.playaudio.exbig2Audio();
            Instantiate(exbig2, transform.position, exbig2.transform.rotation);

            Instantiate(extra10, new Vector3(transform.position.x, transform.position.y + 2.7f, 0), extra10.transform.rotation);
           
            Scores.score = Scores.score + 150;
            Destroy(gameObject);
        }

	}
}
