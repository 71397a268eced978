/*
 * A pickup that moves slowly and blinks. Every 1.2 seconds it turns to the next of four materials.
 * When it touches the object tagged "player", it adds 20 to Player.timeDan and sets
 * Player.dan12345 to the index of the colour showing at that moment. Start, the repeating
 * ColorTime call and the RendererTime coroutine all share the dan field. That field stays in 1..4
 * and picks both the material shown and the value given to the player.
 */
using UnityEngine;
using System.Collections;

public class Star : MonoBehaviour {

	public Material blue;
	public Material yellow;
	public Material green;
	public Material red;
	
	private int dan;
	
	public GameObject bonus;
	private GameObject g;
	
	void Start () {
	
		// dan starts at 1 so that it matches the blue material set just below.
		dan = 1;
		
	GetComponent<Renderer>().material = blue;
	InvokeRepeating("ColorTime", 1.2f, 1.2f);
	
	transform.position = new Vector3(transform.position.x,transform.position.y,-5);
	  
	}
	

	void Update () {
	
	// Translate works on local axes, so the object's rotation decides its world direction, while
	// removal checks world x.
	transform.Translate(new Vector3(0,-2 * Time.deltaTime,0));
	
	if (transform.position.x < -23)
	Destroy(gameObject);
	  
	}
	

	void OnTriggerEnter(Collider col){
	    if (col.tag == "player"){

		Player.timeDan = Player.timeDan + 20;
		
		SoundSource.playaudio.starAudio();
		
		// The bonus appears 0.1 units left of the player and 0.3 units above, at z 0.
		g = Instantiate(bonus, new Vector3(col.transform.position.x-0.1f,col.transform.position.y + 0.3f,0), bonus.transform.rotation) as GameObject;
		
		// Example: if the star is yellow when touched, dan is 2, so Player.dan12345 becomes 2 and
		// the bonus is tinted yellow.
		if (dan == 1) {
		Player.dan12345 = 1;
		g.GetComponent<Renderer>().material = blue;
		}
		
		if (dan == 2) {
		Player.dan12345 = 2;
		g.GetComponent<Renderer>().material = yellow;
		}
		
		if (dan == 3) {
		Player.dan12345 = 3;
		g.GetComponent<Renderer>().material = green;
		}
		
		if (dan == 4) {
		Player.dan12345 = 4;
		g.GetComponent<Renderer>().material = red;
		}
		
		Destroy(gameObject);
	}
	  
	}
	
	void ColorTime(){
	StartCoroutine(RendererTime());
	}
	
	IEnumerator RendererTime(){
	
		yield return new WaitForSeconds(0);
		// The renderer is hidden for 0.15 s and then shown again with the next colour, in the
		// order 1, 2, 3, 4 and back to 1.
		GetComponent<Renderer>().enabled = false;
	    yield return new WaitForSeconds(0.15f);
		GetComponent<Renderer>().enabled = true;
		
		dan = dan+1;
		
		if (dan >= 5)
		dan = 1;
		
		if (dan == 1) // xanh
		GetComponent<Renderer>().material = blue;
		if (dan == 2) // vang
		GetComponent<Renderer>().material = yellow;
		if (dan == 3) // xanh la
		GetComponent<Renderer>().material = green;
		if (dan == 4) // do
		GetComponent<Renderer>().material = red;
		
	}
	
}
