/*
 * On each physics step, pushes this rigidbody upward while it is above y -14.5.
 */
using System;
using UnityEngine;

[Serializable]
public class yieldwait2 : MonoBehaviour
{
	public  void FixedUpdate ()
	{
		if (transform.position.y > -14.5f)
		{
			
			rigidbody.AddForce((Vector3.up * 10));
		}
	}
}
