using UnityEngine;

public class ThungOpera2 : MonoBehaviour
{
    public GameObject thung;
    public GameObject exmed2;

    public GameObject star;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Unity's == null turns true once the crate is destroyed. Self-destroy keeps the payout to
        // one.
        if (thung == null)
        {
            SoundSource.playaudio.exmedAudio();
            Instantiate(exmed2, transform.position, exmed2.transform.rotation);
            Instantiate(star, transform.position, star.transform.rotation);
            Scores.score += 30;
            Destroy(gameObject);
        }
    }
}
