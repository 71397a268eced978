/*
 * Moves along its local negative y at a random speed and enables its collider past the threshold
 * for its group. Once its x falls below the player's x plus 12, it decides one time which way to
 * tilt, based on its height relative to the player. It then eases toward that tilt every frame and
 * is removed past x -24.
 */
using UnityEngine;

public class Tenlua1Opera : MonoBehaviour {

	private int speed;
	private int i;
	private GameObject gPlayer;
	private float distance;
	private bool opera;
	
	void Start () {
	// The integer Random.Range leaves out 15, so speed is 12, 13 or 14.
	speed = Random.Range(12,15);
	}
	

	void Update () {

		if (ScreenAndroid.screen == 0)
		{
		  if (transform.position.x < 19.5f)
		  GetComponent<BoxCollider>().enabled = true;
		}
	
		if (ScreenAndroid.screen == 1)
		{
		  if (transform.position.x < 20.8f)
		  GetComponent<BoxCollider>().enabled = true;
		}
		
		if (ScreenAndroid.screen == 2)
		{
		  if (transform.position.x < 20f)
		  GetComponent<BoxCollider>().enabled = true;
		}
		
		if (ScreenAndroid.screen == 3)
		{
		  if (transform.position.x < 18.8f)
		  GetComponent<BoxCollider>().enabled = true;
		}
		
		if (ScreenAndroid.screen == 4)
		{
		   if (transform.position.x < 18f)
		   GetComponent<BoxCollider>().enabled = true;
		}
	
	// If no object tagged "player" is found, no direction is chosen and i stays 0, so no tilt is
	// applied.
	gPlayer = GameObject.FindGameObjectWithTag("player");
	if (gPlayer != null && transform.position.x < gPlayer.transform.position.x + 12 && !opera)
	{
	opera = true;

		// Example: at y 2 with the player at 1.6, 2 - 0.3 = 1.7 is at least 1.6, so i becomes 1
		// and the target is -65.
		if (transform.position.y - 0.3f >= gPlayer.transform.position.y)
		i = 1;
		else
		i = 2;
	}
	
	if (i == 1)
	{
	transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(-65,-90,0),5 * Time.deltaTime);
	}
	
	if (i == 2)
	{
	transform.rotation = Quaternion.Lerp(transform.rotation,Quaternion.Euler(-115,-90,0),5 * Time.deltaTime);
	}
	
	transform.Translate(new Vector3(0,-speed * Time.deltaTime,0));
	
	if (transform.position.x < -24)
	Destroy(gameObject);

	}

}
