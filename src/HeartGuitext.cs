/*
 * Sizes a GUIText font once from the screen width, then each frame shows HighScores.lives, or X
 * when lives is negative.
 */
using UnityEngine;

public class HeartGuitext : MonoBehaviour {

	// Use this for initialization
	void Start () {
				// For example, a 1080-pixel-wide screen gets 36 from the 960 to 1199 bracket.
				if (Screen.width >= 2560) {
						this.gameObject.GetComponent<GUIText> ().fontSize = 96;
			}
				else if (Screen.width >= 1920 && Screen.width < 2560) {
						this.gameObject.GetComponent<GUIText> ().fontSize = 72;
			}
				else if (Screen.width >= 1600 && Screen.width < 1920) {
						this.gameObject.GetComponent<GUIText> ().fontSize = 60;
			}
				else if (Screen.width >= 1200 && Screen.width < 1600) {
						this.gameObject.GetComponent<GUIText> ().fontSize = 45;
			}
				else if (Screen.width >= 960 && Screen.width < 1200) {
						this.gameObject.GetComponent<GUIText> ().fontSize = 36;
			}
				else if (Screen.width <= 480) {
						this.gameObject.GetComponent<GUIText> ().fontSize = 18;
			}
	}
	
	// Update is called once per frame
	void Update () {
		if (HighScores.lives >= 0) {
			this.gameObject.GetComponent<GUIText> ().text = HighScores.lives.ToString ();
		}
		else if (HighScores.lives < 0) {
			this.gameObject.GetComponent<GUIText> ().text = "X";
		}
	}
}
