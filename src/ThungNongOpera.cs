/*
 * Watches a linked enemy and reacts when it dies: it plays a sound, spawns exmed2, adds 70 to the
 * score and removes itself. It also spawns three danenemy objects at y -2.5 once after reaching x
 * ≤ 0.
 */
using UnityEngine;

public class ThungNongOpera : MonoBehaviour
{
    public GameObject thung;
    public GameObject exmed2;

    public GameObject danenemy51;
    public GameObject danenemy52;
    public GameObject danenemy53;
    bool opera = true;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Unity reports a destroyed object as null, so this fires the frame after the enemy's
        // Destroy completes.
        if (thung == null)
        {
            SoundSource.playaudio.exmedAudio();
            Instantiate(exmed2, transform.position, exmed2.transform.rotation);
            Scores.score += 70;
            Destroy(gameObject);
        }

        if (transform.position.x <= 0f)
        {
            // opera makes the three spawns happen only once, even though x stays ≤ 0 on later
            // frames.
            if (opera == true)
            {
                Instantiate(danenemy51, new Vector3(transform.position.x, -2.5f, 0f), danenemy51.transform.rotation);
                Instantiate(danenemy52, new Vector3(transform.position.x, -2.5f, 0f), danenemy52.transform.rotation);
                Instantiate(danenemy53, new Vector3(transform.position.x, -2.5f, 0f), danenemy53.transform.rotation);
                opera = false;
            }
        }
    }
}
