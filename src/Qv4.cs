/*
 * Moves a small enemy along its local -y at 15 units per second, holds z at 0 and, once it is
 * within 13 units of the player, turns toward a dive angle chosen at random. Update also enables
 * the box collider below an x that depends on the screen value, and removes the object past x -24.
 * The trigger callbacks take hits from tagged projectiles. On the kill they play a sound, add 20
 * to Scores.score, spawn an explosion and destroy the object.
 */
using UnityEngine;
using System.Collections;

public class Qv4 : MonoBehaviour {
	/// <summary>
	/// With 3 hp, a kill takes three d1, six d2, two d3 or one d4 hits.
	/// </summary>
	float hp = 3,z;
	public GameObject exsmall,exqv;
	bool opera,d5opera=true;
	int a;
	GameObject gPlayer;
	void Start () {
	// The integer Random.Range excludes its maximum, so a is 0 or 1 and chooses which angle band
	// is used.
	a = Random.Range(0,2);
	}
	
	void Update () {
		if(ScreenAndroid.screen ==0)
		if(transform.position.x < 19.3f)
		GetComponent<BoxCollider>().enabled = true;
		
		if(ScreenAndroid.screen ==1)
		if(transform.position.x < 20.6f)
		GetComponent<BoxCollider>().enabled = true;
		
		if(ScreenAndroid.screen ==2)
		if(transform.position.x < 19.8f)
		GetComponent<BoxCollider>().enabled = true;
		
		if(ScreenAndroid.screen ==3)
		if(transform.position.x < 18.6f)
		GetComponent<BoxCollider>().enabled = true;
		
		if(ScreenAndroid.screen ==4)
		if(transform.position.x < 17.8f)
		GetComponent<BoxCollider>().enabled = true;
		// Searched every frame.
		gPlayer = GameObject.FindGameObjectWithTag("player");
		// Within 13 units of the player the dive angle is chosen once: 50 to 70 or 110 to 130
		// degrees.
		// With no player left, no dive is chosen.
		if(gPlayer != null && transform.position.x < gPlayer.transform.position.x+13){
		if(opera==false){
		if(a == 0)
		z = Random.Range(50f,70f);
		if(a == 1)
		z = Random.Range(110f,130f);
		
		opera = true;
		}}
		transform.position = new Vector3(transform.position.x,transform.position.y,0);
		transform.Translate(new Vector3(0,-15*Time.deltaTime,0));
		// Only z comes from the dive choice, and the 2*deltaTime factor eases toward it instead of
		// snapping.
		if(opera == true)
		transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(0,180,z),2*Time.deltaTime);
		if(transform.position.x < -24)
		Destroy(gameObject);
		
	}
	void OnTriggerEnter(Collider col){
		// A kill is paid once: hits in the same step as the kill, before Destroy takes effect, do nothing.
		if(hp <=0) return;
		if(col.tag == "d1")
		{
		hp--;
		Destroy(col.gameObject);
		
		if(hp <=0)
		{
		SoundSource.playaudio.exsmallAudio ();
		Scores.score +=20;
		Instantiate(exsmall,transform.position,exsmall.transform.rotation);
		Destroy(gameObject);
		}
		
		// This hit effect is placed at the object's own y, not at the projectile's y.
		Instantiate(exqv,new Vector3(transform.position.x-2.3f,transform.position.y,0),exqv.transform.rotation);
		}
		
		if(col.tag == "d2")
		{
		hp-=0.5f;
		Destroy(col.gameObject);
		
		if(hp <=0)
		{
		SoundSource.playaudio.exsmallAudio ();
		Scores.score +=20;
		Instantiate(exsmall,transform.position,exsmall.transform.rotation);
		Destroy(gameObject);
		}
		
		Instantiate(exqv,new Vector3(transform.position.x-2.3f,transform.position.y,0),exqv.transform.rotation);
		}
		
		if(col.tag == "d3")
		{
		hp-=2.5f;
		
		
		if(hp <=0)
		{
		SoundSource.playaudio.exsmallAudio ();
		Scores.score +=20;
		Instantiate(exsmall,transform.position,exsmall.transform.rotation);
		Destroy(gameObject);
		}
		}
		
		if(col.tag == "d4")
		{
		hp-=3;
		if(hp <=0)
		{
		SoundSource.playaudio.exsmallAudio ();
		Scores.score +=20;
		Instantiate(exsmall,transform.position,exsmall.transform.rotation);
		Destroy(gameObject);
		}
		}
}
	void OnTriggerStay(Collider col) {
	if(hp <=0) return;
	// A lasting d5 overlap costs one hp per 0.1 s, gated by d5opera until d5time resets it.
	if(col.tag == "d5" && d5opera == true)
	{
	d5opera = false;
		hp--;
		
		if(hp <= 0)
		{
		SoundSource.playaudio.exsmallAudio ();	
		Scores.score +=20;
		Instantiate(exsmall,transform.position,exsmall.transform.rotation);
		Destroy(gameObject);
		}
		StartCoroutine("d5time");
		Instantiate(exqv,new Vector3(transform.position.x-2.3f,transform.position.y,0),exqv.transform.rotation);
	}
	}
	
	IEnumerator d5time(){
	yield return new WaitForSeconds(0.1f);
	d5opera = true;
	
	}
}
