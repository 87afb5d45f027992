/*
 * Mirrors the shared counthits.tcn into its own tcn field at construction and again every frame.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class prglbl : MonoBehaviour
{
	public int tcn;
	public prglbl (  )  {
		tcn = counthits.tcn;
	}
	
	public virtual void Update (  )  {
		tcn = counthits.tcn;
	}
	
	public virtual void Main (  )  {
	}
}
