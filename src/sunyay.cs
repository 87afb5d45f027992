/*
 * Spawns prefab at this object's position and rotation whenever yay or reset is called; Awake does
 * nothing.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class sunyay : MonoBehaviour
{
	public Transform prefab;
	public virtual void Awake (  )  {
	}
	
	public virtual void yay (  )  {
		reset();
	}
	
	public virtual void reset (  )  {
		Instantiate(prefab, transform.position, transform.rotation);
	}
	
	public virtual void Main (  )  {
	}
}
