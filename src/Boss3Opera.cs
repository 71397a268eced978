/*
 * Spawns the boss3 prefab in Start, then each frame moves this object along a scripted path and
 * snaps the spawned object to its position. Which path runs depends on whether the spawned
 * object's DauBoss3 still holds duoi. While it does, state a steps through turns and starts time()
 * at three of them. Once duoi is null, state b cycles through a zigzag and starts the string-named
 * volley coroutines. When the spawned object is gone, Update stops those volleys, and once no
 * "s10" objects remain while a "player" exists, loadFinish raises OperaSystem.finish.
 */
using UnityEngine;
using System.Collections;

public class Boss3Opera : MonoBehaviour {

	public GameObject boss3, danenemy51,danenemy52,danenemy53;
	public GameObject dantenlua3up, dantenlua3down;
	private GameObject g, gPlayer;
	/// <summary>
	/// a is the step in the path used while duoi exists (0 to 4), b the step in the path used after
	/// duoi is gone (0, 1, then cycling 2 to 5).
	/// </summary>
	private int a,b;
	/// <summary>
	/// Forward speed along local up; each turn resets it lower and Update eases it back toward 2.
	/// </summary>
	private float y = 2;
	private int dan;
	/// <summary>
	/// Guards loadFinish so it is started at most once.
	/// </summary>
	private bool opera2 = true;
	private GameObject[] dans10;

	// Use this for initialization
	void Start () {
		// g is the spawned boss; every later step reads its DauBoss3 and moves it, so the boss3
		// prefab needs that component.
		g = Instantiate(boss3, transform.position, boss3.transform.rotation) as GameObject;
	}
	
	// Update is called once per frame
	void Update () {
		gPlayer = GameObject.FindGameObjectWithTag ("player");
		dans10 = GameObject.FindGameObjectsWithTag ("s10");
		// Unity's null check is also true once the spawned object has been destroyed, so this
		// waits for that and for every "s10" object to be gone.
		if (g == null && dans10.Length == 0 && gPlayer != null && opera2) {
			opera2 = false;
			StartCoroutine (loadFinish ());
		}
		// StopCoroutine with a string only stops coroutines started with that string, so a time()
		// already waiting is not stopped. Returning here keeps later lines from reading the
		// destroyed g.
		if (g == null) {
			StopCoroutine ("danup");
			StopCoroutine ("dandown");
			StopCoroutine ("danupdown");
			return;
		}
		if (g.GetComponent<DauBoss3> ().duoi != null) {
			// Eases speed toward 2 by 0.5 per second of the gap: from y = 0.5 with deltaTime 0.02,
			// y becomes 0.5 + 0.01 * 1.5 = 0.515.
			y = Mathf.Lerp (y, 2, 0.5f * Time.deltaTime);
			// Movement is along local up, so the z rotation sets direction: 90 turns up into -x,
			// -90 into +x.
			transform.Translate (new Vector3 (0, y * Time.deltaTime, 0));
			// At 45 degrees local up points up and to the left.
			if (a == 0) {
				if (transform.position.y >= -14f) {
					if (transform.position.y <= -10f) {
						transform.rotation = Quaternion.Euler (0, 0, 45);
						a = 1;
					}
				}
			}
			if (a == 1) {
				if (transform.position.y >= -10f) {
					transform.rotation = Quaternion.Euler (0, 0, 90);
					a = 2;
					// Now heading left, so the next turn waits for x to drop to -5.
					StartCoroutine (time ());
				}
			}
			if (a == 2) {
				if (transform.position.x <= -5f) {
					transform.rotation = Quaternion.Euler (0, 0, -90);
					a = 3;
					// At -90 the object heads right, so the next check waits for x to reach 2.
					y = 0.5f;
					StartCoroutine (time ());
				}
			}
			if (a == 3) {
				if (transform.position.x >= 2) {
					// At -130 local up points right and down.
					transform.rotation = Quaternion.Euler (0, 0, -130);
					a = 4;
					StartCoroutine (time ());
				}
			}
			if (a == 4) {
				if (transform.position.x >= 10) {
					a = 0;
					transform.rotation = Quaternion.Euler (0, 0, 0);
					y = 0.5f;
				}
			}
			g.transform.position = transform.position;
		}

		// Once duoi is gone, the path changes and this is where the volleys start.
		if (g.GetComponent<DauBoss3> ().duoi == null) {
			y = Mathf.Lerp (y, 2, 0.5f * Time.deltaTime);
			transform.Translate (new Vector3 (0, y * Time.deltaTime, 0));

			// The first frame turns it right, and the next turn waits for x to reach 10.
			if (b == 0) {
				transform.rotation = Quaternion.Euler (0, 0, -90);
				b = 1;
			}
			if (transform.position.x >= 10 && b == 1) {
				transform.rotation = Quaternion.Euler (0, 0, 0);
				b = 2;
			}
			if (transform.position.y >= 0 && b == 2) {
				// From 30 degrees the object heads up-left; 150 heads down-left, -150 down-right
				// and -30 up-right. The y checks at 0, 4 and -4 switch between these, and setting
				// b back to 2 repeats the loop.
				transform.rotation = Quaternion.Euler (0, 0, 30);
				b = 3;
				y = 1;
				StartCoroutine ("danupdown");
			}
			if (transform.position.y >= 4 && b == 3) {
				transform.rotation = Quaternion.Euler (0, 0, 150);
				b = 4;
				y = 1;
				StartCoroutine ("danup");
			}
			if (transform.position.y <= 0 && b == 4) {
				transform.rotation = Quaternion.Euler (0, 0, -150);
				b = 5;
				y = 1;
				StartCoroutine ("danupdown");
			}
			if (transform.position.y <= -4 && b == 5) {
				transform.rotation = Quaternion.Euler (0, 0, -30);
				b = 2;
				y = 1;
				StartCoroutine ("dandown");
			}
			g.transform.position = transform.position;
		}
	}
	IEnumerator time()
	{
		// Waits 0.1 to 0.8 seconds and reads the position after the wait, so all three prefabs
		// spawn at one point offset from where the object is by then.
		yield return new WaitForSeconds (Random.Range (0.1f, 0.8f));
		Instantiate (danenemy51, new Vector3(transform.position.x-5.31f, transform.position.y+4.5f,0), danenemy51.transform.rotation);
		Instantiate (danenemy52, new Vector3(transform.position.x-5.31f, transform.position.y+4.5f,0), danenemy52.transform.rotation);
		Instantiate (danenemy53, new Vector3(transform.position.x-5.31f, transform.position.y+4.5f,0), danenemy53.transform.rotation);

	}
	/// <summary>
	/// g is checked only at the start. Spawns seven shots 0.2 seconds apart, from y+3 down to y-3,
	/// each at the position at the moment it is spawned, so the line follows the movement.
	/// </summary>
	IEnumerator danup()
	{if (g != null){
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y+3,0), dantenlua3up.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y+2,0), dantenlua3up.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y+1,0), dantenlua3up.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y,0), dantenlua3up.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y-1,0), dantenlua3up.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y-2,0), dantenlua3up.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y-3,0), dantenlua3up.transform.rotation);
			yield return new WaitForSeconds (0.2f);
		}
	}
	/// <summary>
	/// The same seven shots as danup, in the opposite order, from y-3 up to y+3.
	/// </summary>
	IEnumerator dandown()
	{if (g != null){
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y-3,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y-2,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y-1,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y+1,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y+2,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y+3,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
		}
	}
	/// <summary>
	/// Fires up and down shots in pairs that meet at y and then spread back to ±3, for seven pairs;
	/// the last pair has no wait after it.
	/// </summary>
	IEnumerator danupdown()
	{if (g != null){
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y+3,0), dantenlua3up.transform.rotation);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y-3,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y+2,0), dantenlua3up.transform.rotation);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y-2,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y+1,0), dantenlua3up.transform.rotation);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y-1,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y,0), dantenlua3up.transform.rotation);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y+1,0), dantenlua3up.transform.rotation);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y-1,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y+2,0), dantenlua3up.transform.rotation);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y-2,0), dantenlua3down.transform.rotation);
			yield return new WaitForSeconds (0.2f);
			Instantiate (dantenlua3up, new Vector3(transform.position.x-1.5f, transform.position.y+3,0), dantenlua3up.transform.rotation);
			Instantiate (dantenlua3down, new Vector3(transform.position.x-1.5f, transform.position.y-3,0), dantenlua3down.transform.rotation);
		}
	}
	IEnumerator loadFinish()
	{
		// Waits one second before setting the shared static flag.
		yield return new WaitForSeconds (1f);
		OperaSystem.finish = true;
	}
}
