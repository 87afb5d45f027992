/*
 * Spins this object about its local x axis at 10 degrees per second.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class rotateobject : MonoBehaviour
{
	public virtual void Update (  )  {
		transform.Rotate(Vector3.right * Time.deltaTime * 10);
	}
	
	public virtual void Main (  )  {
	}
}
