/*
 * When the shared counthits.tcn equals 3, replaces this object with prefab at the same spot.
 */
using System;
using UnityEngine;

[Serializable]
public class xplonumber : MonoBehaviour
{
	public  void Update ()
	{
		var counter = counthits.tcn;
		if (counter == 3)
		{
			Destroy (base.gameObject);
			// Destroy is deferred to the end of the frame, so transform is still usable here.
			Instantiate(prefab, transform.position, transform.rotation);
		}
	}

	public Transform  prefab ;
}
