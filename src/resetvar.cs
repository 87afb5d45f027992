/*
 * Copies counthits.tcn once at construction, then prints a message every frame while that copy is
 * above 3.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class resetvar : MonoBehaviour
{
	public int tcn;
	public resetvar (  )  {
		tcn = counthits.tcn;
	}
	
	public virtual void Update (  )  {
		if (tcn > 3) {
			print("wowsa");
		}
	}
	
	public virtual void Main (  )  {
	}
}
