/*
 * A fixed-colour version of the Star pickup. Touching the player adds 20 to Player.timeDan, sets
 * Player.dan12345 to 5, and spawns a bonus with this pickup's material. Its movement and its
 * removal past x -23 match Star.
 */
using UnityEngine;

public class Star2 : MonoBehaviour {

	public GameObject bonus;
	private GameObject g;
	
	void Start () {
	
	transform.position = new Vector3(transform.position.x,transform.position.y,-5);
	  
	}
	

	void Update () {
	
	transform.Translate(new Vector3(0,-2 * Time.deltaTime,0));
	
	if (transform.position.x < -23)
	Destroy(gameObject);
	  
	}
	

	void OnTriggerEnter(Collider col){
	    if (col.tag == "player"){

		Player.timeDan = Player.timeDan + 20;
		
		SoundSource.playaudio.starAudio();
		
		g = Instantiate(bonus, new Vector3(col.transform.position.x-0.1f,col.transform.position.y + 0.3f,0), bonus.transform.rotation) as GameObject;
		g.GetComponent<Renderer>().material = gameObject.GetComponent<Renderer>().material;
		Player.dan12345 = 5;
		
		Destroy(gameObject);
	}
	  
	}
	

}
