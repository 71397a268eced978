/*
 * Releasing resumes time, signals Pause, starts the animator, destroys itself after 0.5 seconds
 * and removes back if set.
 */
using UnityEngine;
public class Play : MonoBehaviour
{
	public GameObject back;
	void Start ()
	{
		
	}
	
	void Update ()
	{
		
	}
	void OnMouseUp()
	{
		Time.timeScale = 1f;
		Pause.opera=true;
		gameObject.GetComponent<Animator>().enabled=true;
		Destroy(this.gameObject,0.5f);
		if(back!=null) 
		{
			Destroy(back.gameObject);
		}
	}
}
