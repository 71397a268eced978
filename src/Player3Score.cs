/*
 * Shows the third high score padded to at least five digits. It sizes its GUIText by screen-width
 * bracket and rebuilds the text every frame from GameControl.control.c.
 */
using UnityEngine;

public class Player3Score : MonoBehaviour {
	
	/// <summary>
	/// Zero prefix; the "0000" set in Start covers scores 0 to 9.
	/// </summary>
	string pts;
	
	// Use this for initialization
	void Start () {
		pts = "0000";
		if(Screen.width >= 2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 160;
		}
		if(Screen.width >= 1920 && Screen.width < 2560)
		{
			gameObject.GetComponent<GUIText>().fontSize = 120;
		}
		if(Screen.width >= 1600 && Screen.width < 1920)
		{
			gameObject.GetComponent<GUIText>().fontSize = 100;
		}
		if(Screen.width >= 1200 && Screen.width < 1600)
		{
			gameObject.GetComponent<GUIText>().fontSize = 75;
		}
		if(Screen.width >= 960 && Screen.width < 1200)
		{
			gameObject.GetComponent<GUIText>().fontSize = 60;
		}
		if(Screen.width <= 480)
		{
			gameObject.GetComponent<GUIText>().fontSize = 30;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// Each bracket's prefix plus the score's digits makes five characters.
		if(GameControl.control.c >= 10 && (GameControl.control.c < 100))
		{
			pts = "000";
		}
		if(GameControl.control.c >= 100 && (GameControl.control.c < 1000))
		{
			pts = "00";
		}
		if(GameControl.control.c >= 1000 && (GameControl.control.c < 10000))
		{
			pts = "0";
		}
		// Scores of 10000 and above print unpadded.
		if(GameControl.control.c >= 10000)
		{
			pts = "";
		}
		// Example: c = 88 picks "000" and shows "00088"; c = 12000 shows "12000".
		gameObject.GetComponent<GUIText>().text = pts + GameControl.control.c;
	}
}
