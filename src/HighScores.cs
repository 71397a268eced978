/*
 * Sizes its GUIText by screen-width bracket, then on Start resets the shared game state. That
 * covers the stage counter, lives to 3, score, player and enemy-level fields, and every
 * Scores.opera flag to true.
 */
using UnityEngine;

public class HighScores : MonoBehaviour {
	
	/// <summary>
	/// Lives remaining; Start sets this to 3, and RepeatGame does too before a replay.
	/// </summary>
	public static int lives;
	// Use this for initialization
	void Start () {
		if(Screen.width >= 2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 224;
		}
		if(Screen.width >= 1920 && Screen.width < 2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 168;
		}
		if(Screen.width >= 1600 && Screen.width < 1920)
		{
			gameObject.GetComponent<GUIText>().fontSize = 140;
		}
		if(Screen.width >= 1200 && Screen.width < 1600)
		{
			gameObject.GetComponent<GUIText>().fontSize = 105;
		}
		if(Screen.width >= 960 && Screen.width < 1200)
		{
			gameObject.GetComponent<GUIText>().fontSize = 84;
		}
		if(Screen.width <= 480)
		{
			gameObject.GetComponent<GUIText>().fontSize = 35;
		}
		Stage.b = 0;
		lives = 3;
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
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	
}
