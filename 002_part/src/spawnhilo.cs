using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class spawnhilo : MonoBehaviour
{
	public Transform prefab;
	[NonSerialized]
	public static bool hiloactive;
	/// <summary>
	/// The hiloactive check is made, but neither branch takes any action.
	/// </summary>
	public virtual void Launchhilo (  )  {
		if (!( hiloactive )) {
			
		}
	}
	
	public virtual void Main (  )  {
	}
	
	static spawnhilo (  )  {
	}
}
