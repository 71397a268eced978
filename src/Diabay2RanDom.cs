/*
 * Spawns a wave of ten objects as five pairs, 0.185 seconds apart, one 2.27 units below this
 * object and one above it, then removes itself after 3 seconds. It also resets the static count
 * that Diabay21Opera and Diabay22Opera count down as their visuals are destroyed.
 */
using UnityEngine;
using System.Collections;

public class Diabay2RanDom : MonoBehaviour
{
    public GameObject diabay21opera;
    public GameObject diabay22opera;
    /// <summary>
    /// Shared by every instance, and each new spawner's Start sets it back to 10, even while an
    /// earlier wave is still alive.
    /// </summary>
    public static int count;


    // Use this for initialization
    void Start()
    {
        Destroy(gameObject, 3);
        count = 10;
        StartCoroutine(time());
    }

    // Update is called once per frame
    void Update()
    {

    }
    IEnumerator time()
    {
        // The last pair appears at 5 × 0.185 = 0.925 s, well before the 3 s self-destroy, which
        // would stop this coroutine.
        yield return new WaitForSeconds(0.185f);
        Instantiate(diabay21opera, new Vector3(transform.position.x, transform.position.y - 2.27f, 0), Quaternion.identity);
        Instantiate(diabay22opera, new Vector3(transform.position.x, transform.position.y + 2.27f, 0), Quaternion.identity);
        yield return new WaitForSeconds(0.185f);
        Instantiate(diabay21opera, new Vector3(transform.position.x, transform.position.y - 2.27f, 0), Quaternion.identity);
        Instantiate(diabay22opera, new Vector3(transform.position.x, transform.position.y + 2.27f, 0), Quaternion.identity);
        yield return new WaitForSeconds(0.185f);
        Instantiate(diabay21opera, new Vector3(transform.position.x, transform.position.y - 2.27f, 0), Quaternion.identity);
        Instantiate(diabay22opera, new Vector3(transform.position.x, transform.position.y + 2.27f, 0), Quaternion.identity);
        yield return new WaitForSeconds(0.185f);
        Instantiate(diabay21opera, new Vector3(transform.position.x, transform.position.y - 2.27f, 0), Quaternion.identity);
        Instantiate(diabay22opera, new Vector3(transform.position.x, transform.position.y + 2.27f, 0), Quaternion.identity);
        yield return new WaitForSeconds(0.185f);
        Instantiate(diabay21opera, new Vector3(transform.position.x, transform.position.y - 2.27f, 0), Quaternion.identity);
        Instantiate(diabay22opera, new Vector3(transform.position.x, transform.position.y + 2.27f, 0), Quaternion.identity);
    }
}
