/*
 * Keeps the shared static score, shows it as a zero-padded number in this object's GUIText, and
 * adds one to HighScores.lives the first time the score reaches each 5000-point step from 5000 to
 * 30000. The opera flags are static and start true. Each one is cleared when its bonus is given,
 * so each bonus comes once unless other code sets the flag back.
 */
using UnityEngine;

public class Scores : MonoBehaviour {

	public static int score;
	
	private string score0;
	
	public static bool opera = true;
	public static bool opera2 = true;
	public static bool opera3 = true;
	public static bool opera4 = true;
	public static bool opera5 = true;
	public static bool opera7 = true;
	
	void Start () {
	
	// The prefix covers scores below 10 until a larger score replaces it; score 7 shows as
	// "00007".
	score0 = "0000";
	
	    // Widths from 481 to 959 match no branch and keep the font size the component already has.
	    if (Screen.width >= 2560) GetComponent<GUIText>().fontSize = 96;
		if (Screen.width >= 1920 && Screen.width < 2560) GetComponent<GUIText>().fontSize = 72;
		if (Screen.width >= 1600 && Screen.width < 1920) GetComponent<GUIText>().fontSize = 60;
		if (Screen.width >= 1200 && Screen.width < 1600) GetComponent<GUIText>().fontSize = 45;
		if (Screen.width >= 960 && Screen.width < 1200) GetComponent<GUIText>().fontSize = 36;
		if (Screen.width <= 480) GetComponent<GUIText>().fontSize = 18;
		
	}
	

	void Update () {
	
		// Score 345 takes "00" and shows "00345". Past 99999 no branch matches, and the last
		// prefix set stays.
		if (score >= 10 && score < 100)
			score0 = "000";
		if (score >= 100 && score < 1000)
			score0 = "00";
		if (score >= 1000 && score < 10000)		
			score0 = "0";
		if (score >= 10000 && score < 100000)		
			score0 = "";
	GetComponent<GUIText>().text = score0 + score;


	
	// The checks are independent, so a score that jumps from 4000 to 12000 in one frame adds two
	// lives in that frame.
	if (score >= 5000 && opera)
	{
	opera = false;
	HighScores.lives = HighScores.lives + 1;
	}
	
	if (score >= 10000 && opera2)
	{
	opera2 = false;
	HighScores.lives = HighScores.lives + 1;
	}
	
	
	if (score >= 15000 && opera3)
	{
	opera3 = false;
	HighScores.lives = HighScores.lives + 1;
	}
	
	if (score >= 20000 && opera4)
	{
	opera4 = false;
	HighScores.lives = HighScores.lives + 1;
	}
	
	if (score >= 25000 && opera5)
	{
	opera5 = false;
	HighScores.lives = HighScores.lives + 1;
	}
	
	if (score >= 30000 && opera7)
	{
	opera7 = false;
	HighScores.lives = HighScores.lives + 1;
	}
	
	} 

}
