/*
 * Spawns a companion from qv3right and carries it along this object's local y axis, awarding 70
 * points with effects and a sound once the companion is destroyed. Speed eases from 12 toward 7
 * until xTime, after 3.25 s, drops it to 2.7. From then on the object turns toward 90 degrees
 * about z, where local up points along world -x, so it heads left and is removed past x -27.
 */
using UnityEngine;
using System.Collections;

public class Qv3RightOpera : MonoBehaviour {
	public GameObject qv3right,extra5,exbig;
	GameObject g;
	float x = 12,a = 0.5f,b = 1,c=10;
	bool opera;
	
	void Start () {
	g = Instantiate(qv3right,transform.position,qv3right.transform.rotation) as GameObject;
	StartCoroutine("xTime");
	}
	void Update () {
	transform.Translate(0,x*Time.deltaTime,0);
	
	if(g != null){
		g.transform.position = transform.position;
		}
	if(g == null)
		{
		SoundSource.playaudio.exbigAudio ();
		Instantiate(exbig,transform.position,exbig.transform.rotation);
		Instantiate(extra5,transform.position,extra5.transform.rotation);
		Scores.score+=70;	
		Destroy(gameObject);
		}
		
		if(!opera){
		a = Mathf.Lerp(a,1.5f,1*Time.deltaTime);
		x = Mathf.Lerp(x,7,a*Time.deltaTime);
		}
		if(opera == true){
		b = Mathf.Lerp(b,1.5f,1*Time.deltaTime);
		x = Mathf.Lerp(x,5,b*Time.deltaTime);
		c = Mathf.Lerp(c,30,1*Time.deltaTime);
		transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(0,0,90),c*Time.deltaTime);
		}
		
		if(transform.position.x < -27){
		Destroy(gameObject);
		Destroy(g.gameObject);
		}
	}
	IEnumerator xTime(){
	yield return new WaitForSeconds(3.25f);
	opera = true;
	x=2.7f;
	}
}
