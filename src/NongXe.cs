/*
 * Spawns danenemy1 here once when x first reaches 9 or less, then once more at -9 or less.
 */
using UnityEngine;
public class NongXe : MonoBehaviour 
{
	public GameObject danenemy1;
	private int a;

	void Start ()
	{

	}
	
	void Update ()
	{
		if(transform.position.x<=9&&a==0)
		{
			Instantiate(danenemy1,transform.position,danenemy1.transform.rotation);
			a=1;
		}
		if(transform.position.x<=-9&&a==1)
		{
			Instantiate(danenemy1,transform.position,danenemy1.transform.rotation);
			a=2;
		}
	}
}
