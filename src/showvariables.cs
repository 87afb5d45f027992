/*
 * Writes a debug line to this object's GUIText each frame, showing addnumbers2.aa, bb and cc,
 * time2.vortex and counthits2.tcn.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class showvariables : MonoBehaviour
{
	[NonSerialized]
	public static int tesla;
	public virtual void Update (  )  {
		guiText.text = " aa: " + addnumbers2.aa + " bb: " + addnumbers2.bb + " cc: " + addnumbers2.cc +
			" vortex  :   " + time2.vortex + "   tcn  " + counthits2.tcn;
	}
	
	public virtual void Main (  )  {
	}
	
	static showvariables (  )  {
	}
}
