/*
 * A Player entering the trigger makes this target count once toward the shared counthits2.tcn.
 * When the count reaches 3, a counted target switches it to 555. On the next frame, each counted
 * target spawns prefab and destroys itself.
 */
using System;
using UnityEngine;

[Serializable]
public class thirdhits : MonoBehaviour
{
	public  void Update ()
	{
		// The count is read once per frame, so writing 555 below takes effect on the next frame.
		int counter = counthits2.tcn;
		// If the shared count falls back to 0 after this target has counted, it is set back to 1.
		if (counter == 0 && abled == 1) 
		{
			counthits2.tcn = 1;
		}
		if (counter == 555 && abled == 1) 
		{
			
			Instantiate (prefab, transform.position, transform.rotation);
			Destroy (base.gameObject);
		}
		if (counter == 3 && abled == 1) 
		{
			counthits2.tcn = 555;
		}
	}

	public  void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.CompareTag("Player"))
		{
			addnumber();
		}
	}

	public  void addnumber ()
	{
		var counter = counthits2.tcn;
		// Each target adds only once, and only while the shared count is below 3.
		if (abled == 0  && counter < 3)
		{
			// Records 3 in counthits2.Counter; the sibling target scripts write 12, 13 or 20 here.
			counthits2.Counter = 3;
			// For example, tcn 2 becomes 3, and Update turns that into 555 on the next frame.
			counthits2.tcn =  counter + 1;
			abled = 1;
			Instantiate (prefab, transform.position, transform.rotation);
			renderer.material.color = Color.magenta;
		}
		if (counter == 0 && abled == 1) 
		{
			counthits2.tcn = 1;
		}
	}

	public Transform  prefab ;

	public Transform  prefab2 ;

	public int  d;

	public int  destroy;

	public int  abled;
}
