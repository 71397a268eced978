using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class OperaSystem : MonoBehaviour
{
	public GameObject savegame;
	public GameObject repeatgame;
	public GameObject gameover;
	private bool opera;
	private bool opera2;
	private GameObject gPlayer;
	public GameObject congratulation;
	public static bool finish; // congratulation Player

	void Start ()
	{
		finish = false;
		opera=true;
		opera2=true;
	}
	
	void Update ()
	{
		gPlayer=GameObject.FindGameObjectWithTag("player");
		// opera2 makes sure the player is removed only once. The null check below then starts game
		// over.
		if(HighScores.lives<0 && opera2) 
		{
			opera2=false;
			Destroy(gPlayer.gameObject);
		}
		// Clearing opera also blocks the victory menu in time2, even during its wait.
		if(gPlayer==null && opera)
		{
			opera=false;
			StartCoroutine(time());
			Instantiate(gameover,new Vector3(0.5f,1.5f,0),Quaternion.identity);
		}
		if(finish) 
		{
			// Cleared here so time2 starts once each time finish is set.
			finish=false; // trunh thoi gian finish=true
			StartCoroutine(time2());
		}
	}
	IEnumerator time()
	{
		yield return new WaitForSeconds(3);
		// Saving is offered only when the score is above the stored c; a tie goes to replay.
		if(Scores.score>GameControl.control.c) // c la socre cao bo nho 
		{
			Instantiate(savegame,new Vector3(0,0,0),Quaternion.identity);
		}
		else
		{
			Instantiate(repeatgame,new Vector3(0,0,-15),Quaternion.identity);
		}
		yield return new WaitForSeconds(1);
		// Time freezes one second after the menu shows; the victory path never freezes.
		Time.timeScale = 0f;
	}
	IEnumerator time2()
	{
		if(opera) 
		{
			Instantiate(congratulation,new Vector3(0.5f,0.8f,0),Quaternion.identity);
			yield return new WaitForSeconds(5);
			// A game over during the wait has shown its own menu.
			if(!opera) yield break;
			if(Scores.score>GameControl.control.c)
			{
				Instantiate(savegame,new Vector3(0,0,0),Quaternion.identity);
			}
			else
			{
				Instantiate(repeatgame,new Vector3(0,0,-15),Quaternion.identity);
			}
		}
	}
}
