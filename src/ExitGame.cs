using UnityEngine;

public class ExitGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// A click release quits; in the editor Application.Quit does nothing.
	/// </summary>
	void OnMouseUp()
	{
		Application.Quit();
	}
}
