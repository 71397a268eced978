/*
 * Shows the name in the third high-score slot by copying GameControl.control.c2 into its GUIText
 * every frame, after sizing the font by screen-width bracket. It needs GameControl.Start to have
 * set control first.
 */
using UnityEngine;

public class Player3Name : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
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
		// Reading each frame picks up changes from Load or Save.
		gameObject.GetComponent<GUIText>().text = GameControl.control.c2;
	}
}
