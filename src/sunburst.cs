/*
 * Plays this object's animation when burst is called; tcsunny calls it.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class sunburst : MonoBehaviour
{
	public virtual void burst (  )  {
		animation.Play();
	}
	
	public virtual void Main (  )  {
	}
}
