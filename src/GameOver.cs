/*
 * Sizes the GUIText font by screen-width bracket, leaving widths 481–959 at the component's own
 * size, then glides the text toward (0.5, 0.8, 0) each frame.
 */
using UnityEngine;

public class GameOver : MonoBehaviour {

	float dis;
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
	}
	
	// Update is called once per frame
	void Update () {
		dis = Vector3.Distance(transform.position, new Vector3(0.5f, 0.8f, 0f));
		if(dis > 0)
		{
			// The step grows as the distance shrinks: at dis 0.5 and deltaTime 0.02 it is 0.04.
			// Past 1, Lerp clamps it and the text snaps onto the target.
			transform.position = Vector3.Lerp (transform.position, new Vector3(0.5f, 0.8f, 0f), (1/dis) * Time.deltaTime);
		}
	}
}
