/*
 * Removes its game object when the mouse is released over it, or nine seconds after Start.
 */
using UnityEngine;
using System.Collections;

public class DestroySw2 : MonoBehaviour
{
    void Start()
    {
        StartCoroutine(time());
    }

    void Update()
    {

    }

    /// <summary>
    /// Unity calls this only if the object has a collider.
    /// </summary>
    private void OnMouseUp()
    {
        Destroy(gameObject);
    }

    private IEnumerator time() {
        yield return new WaitForSeconds(9);
        Destroy(gameObject);
    }
}
