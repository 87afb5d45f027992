/*
 * On Awake, tilts this object -90 degrees about x and starts a coroutine that destroys it one
 * second later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class rotatezone : MonoBehaviour
{
	public virtual void Awake (  )  {
		transform.Rotate(-90, 0, 0);
		StartCoroutine(destro());
	}
	
	public virtual IEnumerator destro (  )  {
		yield return new WaitForSeconds(1);
		Destroy(gameObject);
	}
	
	public virtual void Main (  )  {
	}
}
