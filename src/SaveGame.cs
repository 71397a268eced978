using UnityEngine;

public class SaveGame : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Writes the current score into the table, then returns to the menu.
	/// </summary>
	public void Save()
	{
			GameControl.control.Save();
			Application.LoadLevel("menu");
	}
	
}
