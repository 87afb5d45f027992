/*
 * On Player contact, raises the static sunnyburst to 100, plays the linked sunburst's animation,
 * and lowers sunnyburst to 0 five seconds later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class tcsunny : MonoBehaviour
{
	[NonSerialized]
	public static int sunnyburst;
	public sunburst Scriptb;
	public virtual void OnTriggerEnter ( Collider other  )  {
		if (other.gameObject.CompareTag("Player")) {
			StartCoroutine(dowait());
		}
	}
	
	public virtual IEnumerator dowait (  )  {
		sunnyburst = 100;
		print("  contact    ");
		Scriptb.burst();
		// Each contact starts its own coroutine, so the first one to finish clears the flag.
		yield return new WaitForSeconds(5);
		sunnyburst = 0;
	}
	
	public virtual void Main (  )  {
	}
	
	static tcsunny (  )  {
	}
}
