/*
 * On each physics step with no touches, parks this object at (0, 0, -800).
 */
using System;
using UnityEngine;

[Serializable]
public class aw : MonoBehaviour
{
	public  void FixedUpdate ()
	{
		if (Input.touchCount == 0)
		{
			transform.position = new Vector3(0, 0, - 800);
		}
	}
}
