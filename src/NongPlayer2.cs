using UnityEngine;

public class NongPlayer2 : MonoBehaviour {

	private GameObject gPlayer2;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
		// Searched every frame, so an object tagged "player2" must exist whenever this runs.
		gPlayer2 = GameObject.FindGameObjectWithTag ("player2");

		transform.LookAt (gPlayer2.transform);
	}
}
