/*
 * Holds the game's sound clips and plays them as one-shots through the AudioSource on the same
 * object. Other scripts reach this object through the static playaudio field, for example
 * SoundSource.playaudio.starAudio(). playaudio is only set in Start, so a call made before this
 * Start runs finds it unset. PlayOneShot lets clips overlap instead of cutting each other off.
 */
using UnityEngine;

public class SoundSource : MonoBehaviour {

	public static SoundSource playaudio;
	
	public AudioClip shot;
	public AudioClip shot2;
	public AudioClip shot3;
	public AudioClip shot4;
	public AudioClip dan2;
	public AudioClip danthuong;
	public AudioClip dantenlua;
	public AudioClip exsmall;
	public AudioClip exmed;
	public AudioClip exbig;
	public AudioClip star;
	public AudioClip extra;
	public AudioClip bongbong;
	public AudioClip player;

	void Start () {
		
		// If several instances exist, the one whose Start ran last is the one all callers play
		// through.
		playaudio = this;
	
	}
	

	void Update () {
	
	
	}
	

    /// <summary>
    /// Methods with no volume argument play at the full scale of 1. The others scale their clip,
    /// for example extraAudio at 0.3.
    /// </summary>
    public void shotAudio()
    {
      // Each call looks up the AudioSource again, so the object must carry one.
      GetComponent<AudioSource>().PlayOneShot(shot);
    }
	
	public void shot2Audio()
    {
      GetComponent<AudioSource>().PlayOneShot(shot2);
    }

    /// <summary>
    /// This method plays the shot4 clip at 0.6 volume, and shot3Audio plays shot3 at 0.7.
    /// </summary>
    public void shot4Audio()
    {
      GetComponent<AudioSource>().PlayOneShot(shot4,0.6f);
    }
	
	public void shot3Audio()
    {
      GetComponent<AudioSource>().PlayOneShot(shot3,0.7f);
    }
	
	public void dan2Audio()
    {
      GetComponent<AudioSource>().PlayOneShot(dan2);
    }
		
	public void danthuongAudio()
    {
      GetComponent<AudioSource>().PlayOneShot(danthuong,0.7f);
    }
	
	public void dantenluaAudio()
    {
      GetComponent<AudioSource>().PlayOneShot(dantenlua,0.8f);
    }
	
	public void exsmallAudio()
    {
      GetComponent<AudioSource>().PlayOneShot(exsmall,0.7f);
    }
	
	public void exmedAudio()
    {
      GetComponent<AudioSource>().PlayOneShot(exmed);
    }
	
	/// <summary>
	/// exbigAudio and exbig2Audio play the same clip, at 0.7 and at full volume.
	/// </summary>
	public void exbigAudio()
    {
      GetComponent<AudioSource>().PlayOneShot(exbig,0.7f);
    }
	
	public void exbig2Audio()
    {
      GetComponent<AudioSource>().PlayOneShot(exbig);
    }
	
	public void starAudio()
    {
      GetComponent<AudioSource>().PlayOneShot(star);
    }
	
	public void extraAudio()
    {
      GetComponent<AudioSource>().PlayOneShot(extra,0.3f);
    }
	
	public void bongbongAudio()
    {
      GetComponent<AudioSource>().PlayOneShot(bongbong);
    }
	
	public void playerAudio()
    {
      GetComponent<AudioSource>().PlayOneShot(player);
    }
}
