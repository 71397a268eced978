/*
 * Drives the player ship: arrow keys move it, any arrow or a touch fires the current weapon, and
 * trigger contacts cost lives or award points. The weapon is chosen by the static mode dan12345
 * and kept alive by the static countdown timeDan, which Update clamps, drains and, on reaching
 * zero, uses to drop the mode back to 0. Firing is gated by the static flag opera: each shot
 * clears it and starts a DanOpera coroutine that sets it again after a delay set per mode. Damage
 * is gated by opera2, which a hit clears and the imagePlayer blink coroutine sets again about 1.1
 * seconds later.
 */
using System.Collections;
using UnityEngine;

public class Player : MonoBehaviour {
	
	/// <summary>
	/// While false, Update stops draining timeDan, so a weapon mode with time left keeps it.
	/// </summary>
	public static bool danbool = true;
	
	/// <summary>
	/// Shot prefabs spawned ahead of the ship: dan1 for modes 0 and 1, dan2 for mode 2, dan3 for
	/// mode 3, dan4 for mode 4.
	/// </summary>
	public GameObject dan1;
	public GameObject dan2;
	public GameObject dan3;
	public GameObject dan4;
	
	/// <summary>
	/// Unlike the other dan objects, dan5 is never instantiated; it is an existing object switched
	/// on and off for mode 5.
	/// </summary>
	public GameObject dan5;
	
	/// <summary>
	/// Fire-ready flag, cleared by each shot and set again by the matching DanOpera coroutine, so
	/// at most one shot starts per cooldown.
	/// </summary>
	public static bool opera;
	/// <summary>
	/// Damage-allowed flag; while false every hostile branch in OnTriggerEnter is skipped, but the
	/// extra pickup is not affected.
	/// </summary>
	public static bool opera2;
	/// <summary>
	/// Input gate; when false Update skips movement, firing and all dan5 switching, though the
	/// timer logic before it still runs.
	/// </summary>
	public static bool opera3;
	
	/// <summary>
	/// Weapon mode; 0 to 5 are handled, and any other value fires nothing and turns dan5 off.
	/// </summary>
	public static int dan12345;
	/// <summary>
	/// Seconds left in the current weapon mode, capped at 100.
	/// </summary>
	public static float timeDan;
	
	/// <summary>
	/// Explosion spawned at the ship on every damaging hit; exsmall is spawned at the other object
	/// for the scored hits.
	/// </summary>
	public GameObject explayer;
	public GameObject exsmall;
	
	/// <summary>
	/// Score popup spawned where an extra pickup was collected.
	/// </summary>
	public GameObject score10;
	
	/// <summary>
	/// Static values outlive this object, so all three gates are reset here and a new ship starts
	/// able to move, fire and take damage.
	/// </summary>
	void Start () {
		opera = true;
		opera2 = true;
		opera3 = true;
	
	}
	
	void Update () {
        // Clamping comes first, so a grant of 150 becomes 100 and then drains over about 100
        // seconds of game time.
        if (timeDan > 100)
		{
	      timeDan = 100;
		}
		if (timeDan > 0 && danbool == true)
		{
		  timeDan -= Time.deltaTime;
		}
		// When the timer runs out the mode falls back to 0, which also turns dan5 off further
		// down.
		if (timeDan <= 0)
		{
		  timeDan = 0;
		  dan12345 = 0;
		}
		if (opera3 == true)
		{
		// Each arrow branch tries to fire and then moves 15 units per second along its axis, about
		// 0.25 units per frame at 60 fps; with two arrows held the ship moves diagonally, but only
		// the first branch fires because opera is already cleared.
		if (Input.GetKey(KeyCode.UpArrow))
		{
		if (opera == true)
	    {
        if (dan12345 ==5)
		{
          dan5.SetActive(true);
		}  		
		// Mode 0 fires only once the timer is at or below 0.1, while modes 1 to 4 need more than
		// 0.1 left; the mode values are distinct, so at most one shot fires per branch.
		if (dan12345 == 0 && timeDan <= 0.1f)
		{
	 	  StartCoroutine(DanOpera0());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 1 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera1());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 2 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera2());
	 	  Instantiate(dan2, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan2.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 3 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera3());
	 	  // dan3 and dan4 use their own spawn offsets from the ship, while dan1 and dan2 share x +
	 	  // 2.4, y - 0.27.
	 	  Instantiate(dan3, new Vector3(transform.position.x + 3.0f, transform.position.y - 0.21f, 0.0f), dan3.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 4 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera4());
	 	  Instantiate(dan4, new Vector3(transform.position.x + 2.35f, transform.position.y - 0.2f, 0.0f), dan4.transform.rotation);
          opera = false;
	 	}
	   }  		
		transform.position += new Vector3(0, 15 * Time.deltaTime, 0);  	
		}
		  if (Input.GetKey(KeyCode.DownArrow))
		  {
		  if (opera == true)
	      {
        if (dan12345 ==5)
		{
          dan5.SetActive(true);
		}  		
		if (dan12345 == 0 && timeDan <= 0.1f)
		{
	 	  StartCoroutine(DanOpera0());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 1 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera1());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
			if (dan12345 == 2 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera2());
	 	  Instantiate(dan2, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan2.transform.rotation);
          opera = false;
	 	}
		
			if (dan12345 == 3 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera3());
	 	  Instantiate(dan3, new Vector3(transform.position.x + 3.0f, transform.position.y - 0.21f, 0.0f), dan3.transform.rotation);
          opera = false;
	 	}
		
			if (dan12345 == 4 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera4());
	 	  Instantiate(dan4, new Vector3(transform.position.x + 2.35f, transform.position.y - 0.2f, 0.0f), dan4.transform.rotation);
          opera = false;
	 	}
	   }		          
		 transform.position += new Vector3(0, -15 * Time.deltaTime, 0);
	  }
	  if (Input.GetKey(KeyCode.LeftArrow))
	  {
	  if (opera == true)
	      {
        if (dan12345 ==5)
		{
          dan5.SetActive(true);
		}  		
		if (dan12345 == 0 && timeDan <= 0.1f)
		{
	 	  StartCoroutine(DanOpera0());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 1 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera1());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 2 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera2());
	 	  Instantiate(dan2, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan2.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 3 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera3());
	 	  Instantiate(dan3, new Vector3(transform.position.x + 3.0f, transform.position.y - 0.21f, 0.0f), dan3.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 4 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera4());
	 	  Instantiate(dan4, new Vector3(transform.position.x + 2.35f, transform.position.y - 0.2f, 0.0f), dan4.transform.rotation);
          opera = false;
	 	}
	 } 	  
	  transform.position += new Vector3(-15 * Time.deltaTime, 0, 0);
	   }
	   if (Input.GetKey(KeyCode.RightArrow))
		  {
           // In this branch dan5 is switched on before the opera check, so in mode 5 a right-arrow
           // hold shows the beam even during a cooldown left from an earlier mode.
           if (dan12345 ==5)
		   {
             dan5.SetActive(true);
		   }
		   if (opera == true) 
		   {  
		  	if (dan12345 == 0 && timeDan <= 0.1f)
		{
	 	  StartCoroutine(DanOpera0());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 1 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera1());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 2 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera2());
	 	  Instantiate(dan2, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan2.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 3 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera3());
	 	  Instantiate(dan3, new Vector3(transform.position.x + 3.0f, transform.position.y - 0.21f, 0.0f), dan3.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 4 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera4());
	 	  Instantiate(dan4, new Vector3(transform.position.x + 2.35f, transform.position.y - 0.2f, 0.0f), dan4.transform.rotation);
          opera = false;
	 	}
	 	  }
		transform.position += new Vector3(15 * Time.deltaTime, 0, 0);	  
	 }
	 
	 // Touch fires under the same rules as the arrows but does not move the ship.
	 if (Input.touchCount > 0 && opera == true)
		  {
		if (dan12345 == 0 && timeDan <= 0.1f)
		{
	 	  StartCoroutine(DanOpera0());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 1 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera1());
	 	  Instantiate(dan1, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan1.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 2 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera2());
	 	  Instantiate(dan2, new Vector3(transform.position.x + 2.4f, transform.position.y - 0.27f, 0.0f), dan2.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 3 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera3());
	 	  Instantiate(dan3, new Vector3(transform.position.x + 3.0f, transform.position.y - 0.21f, 0.0f), dan3.transform.rotation);
          opera = false;
	 	}
		
		if (dan12345 == 4 && timeDan > 0.1f)
		{
	 	  StartCoroutine(DanOpera4());
	 	  Instantiate(dan4, new Vector3(transform.position.x + 2.35f, transform.position.y - 0.2f, 0.0f), dan4.transform.rotation);
          opera = false;
	 	}
	 }
	 
	 if (Input.touchCount > 0 && dan12345 == 5)
	 {
		dan5.SetActive(true); 
	 }  		
		  
		  // The beam stays on only while mode 5 is active and a touch or an arrow is held.
		  if (dan12345 != 5)
		  {
 	        dan5.SetActive(false);
		  } 
		  if (Input.touchCount == 0 && !Input.GetKey(KeyCode.UpArrow) && !Input.GetKey(KeyCode.DownArrow) && !Input.GetKey(KeyCode.LeftArrow) && !Input.GetKey(KeyCode.RightArrow))
		  {
 	        dan5.SetActive(false);
		  } 
		}
	}
		    
/// <summary>
/// Cooldowns per mode are 0.22 s for modes 0 and 2, 0.068 s for mode 1, 0.58 s for mode 3 and 0.255
/// s for mode 4, so mode 1 fires at most about 14 shots a second and mode 3 fewer than 2.
/// </summary>
IEnumerator DanOpera0 ()
	{
	   yield return new WaitForSeconds(0.22f);
	   opera = true;
	   
	}
	
IEnumerator DanOpera1 ()
	{
	   yield return new WaitForSeconds(0.068f);
	   opera = true;
	   
	}
IEnumerator DanOpera2 ()
	{
	   yield return new WaitForSeconds(0.22f);
	   opera = true;
	   
	}
 IEnumerator DanOpera3 ()
	{
	   yield return new WaitForSeconds(0.58f);
	   opera = true;
	   
	}
 IEnumerator DanOpera4 ()
	{
	   yield return new WaitForSeconds(0.255f);
	   opera = true;
	   
	}
	
	 /// <summary>
	 /// Blinks the ship by toggling its Renderer every 0.1 seconds and leaves it visible; opera2 is
	 /// set again only after about 1.1 seconds of waits, so hits in that window are ignored.
	 /// </summary>
	 IEnumerator imagePlayer ()
	{
	   yield return new WaitForSeconds(0.0f);
	   GetComponent<Renderer> ().enabled = false;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = true;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = false;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = true;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = false;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = true;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = false;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = true;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = false;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = true;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = false;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<Renderer> ().enabled = true;
	   opera2 = true;
	   yield return new WaitForSeconds(0.1f);
	   GetComponent<BoxCollider>().enabled = false;
	   GetComponent<BoxCollider>().enabled = true;
	   
	}
/// <summary>
/// Each hostile branch checks opera2 and then clears it, so one contact costs at most one life and
/// starts one blink; the extra pickup branch has no such check.
/// </summary>
void OnTriggerEnter (Collider col)
   {
 	// dane contacts are destroyed, while dane2 and qv contacts below are left in place and only
 	// cost a life.
 	if (col.tag == "dane" && opera2 == true)
    {
      Destroy(col.gameObject);
	  HighScores.lives -= 1;
	  Instantiate(explayer, transform.position, explayer.transform.rotation);
	  SoundSource.playaudio.playerAudio();
	  StartCoroutine(imagePlayer());
       opera2 = false;
    }
	
 	if (col.tag == "dane2" && opera2 == true)
    {
	  HighScores.lives -= 1;
	  Instantiate(explayer, transform.position, explayer.transform.rotation);
	  SoundSource.playaudio.playerAudio();
	  StartCoroutine(imagePlayer());
       opera2 = false;
    }
	
	// These tags are destroyed, cost a life and still add 10 points, while s20 and s30 below add
	// 20; points come only while opera2 is true, so a hit during the blink gives none.
	if (col.tag == "s10" || col.tag == "tenlua21" || col.tag == "tenlua11" || col.tag == "bomb")
	{
     if (opera2 == true)
	 {
      Destroy(col.gameObject);
	  HighScores.lives -= 1;
	  Scores.score += 10;
	  Instantiate(explayer, transform.position, explayer.transform.rotation);
	  Instantiate(exsmall, col.transform.position, exsmall.transform.rotation);
	  SoundSource.playaudio.playerAudio();
	  StartCoroutine(imagePlayer());
       opera2 = false;
	 }
	}
	if (col.tag == "s20" || col.tag == "s30")
	{
     if (opera2 == true)
	 {
      Destroy(col.gameObject);
	  HighScores.lives -= 1;
	  Scores.score += 20;
	  Instantiate(explayer, transform.position, explayer.transform.rotation);
	  Instantiate(exsmall, col.transform.position, exsmall.transform.rotation);
	  SoundSource.playaudio.playerAudio();
	  StartCoroutine(imagePlayer());
       opera2 = false;
	 }
	}
	
 	if (col.tag == "qv" && opera2 == true)
    {
	  HighScores.lives -= 1;
	  Instantiate(explayer, transform.position, explayer.transform.rotation);
	  SoundSource.playaudio.playerAudio();
	  StartCoroutine(imagePlayer());
       opera2 = false;
    }
	
	// Pickups are collected even during the blink, since opera2 is not checked here.
	if (col.tag == "extra")
	{
			 Destroy(col.gameObject); 
			 Scores.score += 10;
			 // The popup keeps the pickup's x and y but is placed at z -3 rather than at the
			 // pickup's own depth.
			 Instantiate(score10, new Vector3(col.transform.position.x,col.transform.position.y, -3.0f), score10.transform.rotation); 
       SoundSource.playaudio.extraAudio();
	}
   }
}
