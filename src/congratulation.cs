/*
 * Types the word CONGRATULATION into a GUIText one letter every 0.1 s. It then hides and shows the
 * text three times at 0.5 s steps and ends with the text visible. Typing takes about 1.3 s and
 * blinking about 3 s, and the sequence runs once from Start. The font sizes follow the same width
 * bands as the score display, at larger values.
 */
using UnityEngine;
using System.Collections;

public class congratulation : MonoBehaviour {


		void Start () {
	    // Widths from 481 to 959 match no branch and keep the size the component already has.
	    if (Screen.width >= 2560) GetComponent<GUIText>().fontSize = 224;
			if (Screen.width >= 1920 && Screen.width < 2560) GetComponent<GUIText>().fontSize = 168;
			if (Screen.width >= 1600 && Screen.width < 1920) GetComponent<GUIText>().fontSize = 140;
			if (Screen.width >= 1200 && Screen.width < 1600) GetComponent<GUIText>().fontSize = 105;
			if (Screen.width >= 960 && Screen.width < 1200)  GetComponent<GUIText>().fontSize = 84;
			if (Screen.width <= 480)  GetComponent<GUIText>().fontSize =  35;
		
		// Deactivating or destroying this object stops the sequence wherever it has reached.
		StartCoroutine(time());
		
	}
	

	void Update () {
	}

	IEnumerator time(){

		yield return new WaitForSeconds(0);
		// This first assignment replaces any earlier text, and each later step appends one letter
		// to what is shown.
		GetComponent<GUIText>().text = "C";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "O";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "N";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "G";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "R";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "A";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "T";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "U";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "L";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "A";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "T";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "I";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "O";
		yield return new WaitForSeconds(0.1f);
		GetComponent<GUIText>().text = GetComponent<GUIText>().text + "N";
		// Each of the three hide-and-show pairs ends on show, so the finished word stays visible.
		yield return new WaitForSeconds(0.5f);
		GetComponent<GUIText>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GetComponent<GUIText>().enabled = true;
		yield return new WaitForSeconds(0.5f);	
		GetComponent<GUIText>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GetComponent<GUIText>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		GetComponent<GUIText>().enabled = false;
		yield return new WaitForSeconds(0.5f);
		GetComponent<GUIText>().enabled = true;
    }
	
	
}
