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
	/// Launches the hilo pickup from here, unless a hilo round is already active.
	/// </summary>
	public virtual void Launchhilo (  )  {
		if (!hiloactive) {
			Instantiate(prefab, transform.position, transform.rotation);
		}
	}
	
	public virtual void Main (  )  {
	}
	
	static spawnhilo (  )  {
	}
}
