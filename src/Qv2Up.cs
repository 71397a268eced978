/*
 * Spawns a companion from qv2, pins it to this object's position every frame, and flies a scripted
 * path whose phase is held in a. Start launches time, which rewrites a, ro, y and the rotation on
 * a fixed schedule, and Update reads them to move. When the companion is destroyed, this object
 * leaves two effects, plays a sound, adds 100 to Scores.score and removes itself.
 */
using UnityEngine;
using System.Collections;

public class Qv2Up : MonoBehaviour {
	public GameObject qv2;
	public GameObject extra5;
	public GameObject exbig;
	int a;
	GameObject g;
	float y,ro;
	
	void Start () {
		StartCoroutine("time");
		g = Instantiate(qv2,transform.position,qv2.transform.rotation) as GameObject;
	}
	void Update () {
		if(a == 0){
		transform.position+= new Vector3(0,-10*Time.deltaTime,0);
		}
		if(a == 1){
		// Both rates ease upward. y goes from 5 toward 10, so at 60 fps the first frame adds
		// (10-5)*2/60, about 0.17, to the climb speed.
		ro = Mathf.Lerp(ro,10,1*Time.deltaTime);
		y = Mathf.Lerp(y,10,2*Time.deltaTime);
		transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(0,0,180),ro*Time.deltaTime);
		transform.Translate(new Vector3(0,y*Time.deltaTime,0));
		}
		if(a == 2){
		ro = Mathf.Lerp(ro,10,1*Time.deltaTime);
		y = Mathf.Lerp(y,10,2*Time.deltaTime);
		transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(0,0,0),ro*Time.deltaTime);
		transform.Translate(new Vector3(0,y*Time.deltaTime,0));
		}
		if(a == 3){
		transform.position+= new Vector3(-7*Time.deltaTime,0,0);
		}
		if(g != null){
		g.transform.position = transform.position;
		}
		// Unity's == reports a destroyed object as null, so this branch runs once the companion
		// has been destroyed elsewhere.
		if(g == null){
		Instantiate(extra5,transform.position,extra5.transform.rotation);
		Instantiate(exbig,transform.position,exbig.transform.rotation);
		SoundSource.playaudio.exbigAudio ();
		Scores.score+=100;
		Destroy(gameObject);
		}
		if(transform.position.x < -27){
		Destroy(gameObject);
		Destroy(g.gameObject);
		}
		
		
	}
	IEnumerator time(){
		yield return new WaitForSeconds(1.27f);
		// Each turn starts one degree past the previous target, so the rotation is never exactly
		// 180 degrees from the new target, where the direction of turn would be a tie.
		transform.rotation = Quaternion.Euler(0,0,1);
		ro=1;
		y=5;
		a=1;
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,181);
		ro=1;
		y=5;
		a=2;
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,1);
		ro=1;
		y=5;
		a=1;
		// dane2 on the companion is on during the second, fourth and sixth turns toward 180
		// degrees, and it is switched off as each following turn begins.
		g.GetComponent<Qv2>().dane2.SetActive(true);
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,181);
		ro=1;
		y=5;
		a=2;
		g.GetComponent<Qv2>().dane2.SetActive(false);
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,1);
		ro=1;
		y=5;
		a=1;
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,181);
		ro=1;
		y=5;
		a=2;
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,1);
		ro=1;
		y=5;
		a=1;	
		g.GetComponent<Qv2>().dane2.SetActive(true);
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,181);
		ro=1;
		y=5;
		a=2;
		g.GetComponent<Qv2>().dane2.SetActive(false);
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,1);
		ro=1;
		y=5;
		a=1;
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,181);
		ro=1;
		y=5;
		a=2;
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,1);
		ro=1;
		y=5;
		a=1;	
		g.GetComponent<Qv2>().dane2.SetActive(true);
		yield return new WaitForSeconds(1.2f);
		transform.rotation = Quaternion.Euler(0,0,181);
		ro=1;
		y=5;
		a=2;
		g.GetComponent<Qv2>().dane2.SetActive(false);
		yield return new WaitForSeconds(1.2f);
		// After 1.27 s of falling and twelve turns of 1.2 s, about 15.67 s in all, the object
		// drifts off along -x.
		a=3;
	}
}
