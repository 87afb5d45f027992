/*
 * On Awake, clears addnumbers2.correct, but only when counthits2.tcn is exactly 1.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class reset : MonoBehaviour
{
	public virtual void Awake (  )  {
		int rr = counthits2.tcn;
		if (rr == 1) {
			addnumbers2.correct=0;
		}
	}
	
	public virtual void Main (  )  {
	}
}
