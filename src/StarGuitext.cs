/*
 * Shows Player.timeDan in a GUIText, with the font size set once at start from the screen width
 * using the same steps as the score display.
 */
using UnityEngine;

public class StarGuitext : MonoBehaviour {

	void Start () {
	
	    if (Screen.width >= 2560) GetComponent<GUIText>().fontSize = 96;
		if (Screen.width >= 1920 && Screen.width < 2560) GetComponent<GUIText>().fontSize = 72;
		if (Screen.width >= 1600 && Screen.width < 1920) GetComponent<GUIText>().fontSize = 60;
		if (Screen.width >= 1200 && Screen.width < 1600) GetComponent<GUIText>().fontSize = 45;
		if (Screen.width >= 960 && Screen.width < 1200) GetComponent<GUIText>().fontSize = 36;
		if (Screen.width <= 480) GetComponent<GUIText>().fontSize = 18;
		
	}
	

	void Update () {
	
	// "f0" prints no decimal places and rounds a fractional value, so 19.6 shows as 20.
	GetComponent<GUIText>().text = Player.timeDan.ToString("f0");
	
	} 
}
