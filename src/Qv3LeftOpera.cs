/*
 * Spawns a companion from qv3left and carries it along this object's local x axis. It awards 70
 * points with two effects and a sound once the companion is destroyed. Speed eases from 12 toward
 * 7 until xTime, after 3.25 s, drops it to 2.7; from then on it eases toward 5 while the rotation
 * turns back to zero. Past x 27 both objects are removed without a reward.
 */
using UnityEngine;
using System.Collections;

public class Qv3LeftOpera : MonoBehaviour {
	public GameObject qv3left,extra5,exbig;
	GameObject g;
	float x = 12,a = 0.5f,b = 1,c=10;
	bool opera;
	
	void Start () {
	g = Instantiate(qv3left,transform.position,qv3left.transform.rotation) as GameObject;
	StartCoroutine("xTime");
	}
	void Update () {
	transform.Translate(x*Time.deltaTime,0,0);
	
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
		transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(0,0,0),c*Time.deltaTime);
		}
		
		if(transform.position.x > 27){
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
