/*
 * Destroys its object ten seconds after it starts; Update does nothing.
 */
using UnityEngine;

public class ExtraDestroy : MonoBehaviour {
	void Start () {
       Destroy(this.gameObject, 10);
	}
	
	
	void Update ()
    {
	
	}
}
