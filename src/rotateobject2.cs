/*
 * On Awake, rotates this object once, then places it at x -9 and z 10, with y from a random range.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class rotateobject2 : MonoBehaviour
{
	public virtual void Awake (  )  {
		transform.Rotate(90, 0, 180);
		transform.localPosition = new Vector3(-9, UnityEngine.Random.Range(-9, -12), 10);
	}
	
	public virtual void Main (  )  {
	}
}
