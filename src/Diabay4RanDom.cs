/*
 * Spawns a burst of paired diabay21opera and diabay22opera objects above and below itself, sets
 * the static count to the number it will spawn, and removes itself after 3 seconds.
 */
using UnityEngine;
using System.Collections;

public class Diabay4RanDom : MonoBehaviour {

	public GameObject diabay21opera;
	public GameObject diabay22opera;
	/// <summary>
	/// Static, so every instance shares it; a new spawner's Start resets it to 14 even if an
	/// earlier wave is still counting down.
	/// </summary>
	public static int count;

	// Use this for initialization
	void Start () {

		// The 3-second lifetime outlasts the burst, which ends after 7 x 0.185 = 1.295 seconds;
		// destroying the object earlier would stop the coroutine mid-burst.
		Destroy (this.gameObject, 3f);
		// 14 matches the seven pairs that time spawns below.
		count = 14;
		StartCoroutine (time());
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator time(){
		
		yield return new WaitForSeconds(0.185f);
		// Each pair sits 2.27 units below and above the spawner's current position, which is read
		// afresh at each step, with z forced to 0 and no rotation.
		Instantiate(diabay21opera, new Vector3(this.transform.position.x, this.transform.position.y - 2.27f,0), Quaternion.identity);
		Instantiate(diabay22opera, new Vector3(this.transform.position.x, this.transform.position.y + 2.27f,0), Quaternion.identity);
		yield return new WaitForSeconds(0.185f);
		Instantiate(diabay21opera, new Vector3(this.transform.position.x, this.transform.position.y - 2.27f,0), Quaternion.identity);
		Instantiate(diabay22opera, new Vector3(this.transform.position.x, this.transform.position.y + 2.27f,0), Quaternion.identity);
		yield return new WaitForSeconds(0.185f);
		Instantiate(diabay21opera, new Vector3(this.transform.position.x, this.transform.position.y - 2.27f,0), Quaternion.identity);
		Instantiate(diabay22opera, new Vector3(this.transform.position.x, this.transform.position.y + 2.27f,0), Quaternion.identity);

		yield return new WaitForSeconds(0.185f);
		Instantiate(diabay21opera, new Vector3(this.transform.position.x, this.transform.position.y - 2.27f,0), Quaternion.identity);
		Instantiate(diabay22opera, new Vector3(this.transform.position.x, this.transform.position.y + 2.27f,0), Quaternion.identity);
		yield return new WaitForSeconds(0.185f);
		Instantiate(diabay21opera, new Vector3(this.transform.position.x, this.transform.position.y - 2.27f,0), Quaternion.identity);
		Instantiate(diabay22opera, new Vector3(this.transform.position.x, this.transform.position.y + 2.27f,0), Quaternion.identity);
		yield return new WaitForSeconds(0.185f);
		Instantiate(diabay21opera, new Vector3(this.transform.position.x, this.transform.position.y - 2.27f,0), Quaternion.identity);
		Instantiate(diabay22opera, new Vector3(this.transform.position.x, this.transform.position.y + 2.27f,0), Quaternion.identity);
		yield return new WaitForSeconds(0.185f);
		Instantiate(diabay21opera, new Vector3(this.transform.position.x, this.transform.position.y - 2.27f,0), Quaternion.identity);
		Instantiate(diabay22opera, new Vector3(this.transform.position.x, this.transform.position.y + 2.27f,0), Quaternion.identity);

	}
}
