/*
 * Spins this object about its y axis. When resetvortex.s is 1, it plays its animation and clears
 * that flag.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class rotatevortex : MonoBehaviour
{
	public virtual void Update (  )  {
		int resetted = resetvortex.s;
		if (resetted == 1) {
			resetvortex.s=0;
			animation.Play();
		}
		transform.Rotate(Vector3.up * Time.deltaTime * 10);
	}
	
	public virtual void Main (  )  {
	}
}
