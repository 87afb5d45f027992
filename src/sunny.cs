/*
 * On Awake, spawns one copy of prefab at this object's position and rotation.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class sunny : MonoBehaviour
{
	public Transform prefab;
	public virtual void Awake (  )  {
		Instantiate(prefab, transform.position, transform.rotation);
	}
	
	public virtual void Main (  )  {
	}
}
