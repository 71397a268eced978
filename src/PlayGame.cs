using UnityEngine;

public class PlayGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Starts the first level.
	/// </summary>
	void OnMouseUp()
	{
		Application.LoadLevel("lv1");
		
	}
}
