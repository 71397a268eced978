/*
 * Shows a stage banner. Start sizes the GUIText by screen-width bracket, adds one to the shared
 * counter b and removes this object after 3 seconds. Update prints "STAGE" with the counter, or
 * "FINAL STAGE" at 15.
 */
using UnityEngine;

public class Stage : MonoBehaviour {
	
	float speedX;
	bool opera;
	public static int b;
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
		// HighScores and RepeatGame reset b to 0, so the first banner after either reads "STAGE
		// 1".
		b += 1;
		Destroy(gameObject, 3);
	}
	
	// Update is called once per frame
	void Update () {
		if(b != 15)
		{
			gameObject.GetComponent<GUIText>().text = "STAGE " + b;
		}
		else
		{
			gameObject.GetComponent<GUIText>().text = "FINAL STAGE";
		}
	}
}
