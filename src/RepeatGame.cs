/*
 * On click, loads scene lv1 and resets the same shared state HighScores.Start resets, so a replay
 * begins with 3 lives and zero score. It then destroys back if one is assigned.
 */
using UnityEngine;

public class RepeatGame : MonoBehaviour {

	public GameObject back;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseUp()
	{
		Application.LoadLevel("lv1");
		Stage.b = 0;
		HighScores.lives = 3;
		Player.dan12345 = 0;
		Player.timeDan = 0;
		Scores.score = 0;
		Player.danbool = true;
		RanDomEnemy.lv = 1;
		
		Scores.opera = true;
		Scores.opera2 = true;
		Scores.opera3 = true;
		Scores.opera4 = true;
		Scores.opera5 = true;
		Scores.opera7 = true;
		if(back != null)
		{
			Destroy(back.gameObject);
		}
	}
}
