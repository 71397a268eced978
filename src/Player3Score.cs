using UnityEngine;

/// <summary>
/// Third-place score with five-digit zero padding.
/// </summary>
public class Player3Score : MonoBehaviour {
	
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
		// Padding is picked after the text is set, so it takes effect next frame; 1234 shows as
		// 01234.
		gameObject.GetComponent<GUIText>().text = pts + GameControl.control.c;
		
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
		// At 100000 or more the last padding stays in use.
		if(GameControl.control.c >= 10000 && (GameControl.control.c < 100000))
		{
			pts = "";
		}
	}
}
