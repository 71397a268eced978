/*
 * Holds the player name in a static field that GameControl.Save reads. It scales this object by
 * screen-width bracket and resets the name to "no name" on Start.
 */
using UnityEngine;

public class NamePlayer : MonoBehaviour {

	public static string nameplayer;

	// Use this for initialization
	void Start () {
		if(Screen.width >= 2560)
		{
			transform.localScale = new Vector3(3, 3, 3);
		}
		if(Screen.width >= 1920 && Screen.width < 2560)
		{
			transform.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		}
		if(Screen.width >= 1600 && Screen.width < 1920)
		{
			transform.localScale = new Vector3(2f, 2f, 2f);
		}
		if(Screen.width >= 1200 && Screen.width < 1600)
		{
			transform.localScale = new Vector3(1.6f, 1.6f, 1.6f);
		}
		if(Screen.width >= 960 && Screen.width < 1200)
		{
			transform.localScale = new Vector3(1.2f, 1.2f, 1.2f);
		}
		if(Screen.width <= 480)
		{
			transform.localScale = new Vector3(0.5f, 0.5f, 0.5f);
		}
		nameplayer = "no name";
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void nameP(string a)
	{
		// Null or empty input falls back to "no name"; whitespace-only text is kept as typed.
		if(string.IsNullOrEmpty(a))
		{
			nameplayer = "no name";
		}
		else
		{
			nameplayer = a;
		}
	}
}
