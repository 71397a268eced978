/*
 * Spawns five pairs of the assigned prefabs 0.185 seconds apart, each pair 2.27 units below and
 * above this object, and removes itself after 3 seconds. The pattern matches Diabay2RanDom, but
 * Start resets this class's own static count rather than Diabay2RanDom.count.
 */
using UnityEngine;
using System.Collections;

public class Diabay3RanDom : MonoBehaviour
{
    public GameObject diabay21opera;
    public GameObject diabay22opera;
    public static int count;


    // Use this for initialization
    void Start()
    {
        // Destroying the object also stops the time() coroutine, so any spawn still pending at 3 s
        // would be dropped; here the last one comes at 0.925 s.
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
        yield return new WaitForSeconds(0.185f);
        // Each pair sits at y - 2.27 and y + 2.27 on z = 0; for example, a spawner at y = 1 gives
        // y = -1.27 and y = 3.27.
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
