/*
 * Places this object on local z from the shared tcsunny.sunnyburst: 50 at 0, and -50 at 100.
 */
using System;
using UnityEngine;

[Serializable]
public class yay : MonoBehaviour
{
	public  void Update ()
	{
		var counter = tcsunny.sunnyburst;
		if (counter == 0)
		{
			z = 50;
		}
		transform.localPosition = new Vector3(0, 0.3f, z);
		// The position is set before this check, so -50 shows on the next frame.
		if (counter == 100)
		{
			z = - 50;
		}
	}

	public int  z = - 600;
}
