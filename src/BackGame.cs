using UnityEngine;

public class BackGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// A click release on this object's collider returns to the menu scene.
	/// </summary>
	void OnMouseUp()
	{
		Application.LoadLevel("menu");
		
	}

}
