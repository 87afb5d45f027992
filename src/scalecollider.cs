/*
 * Holds this object at a fixed scale while rocket.gas is 0. It shrinks the object to zero scale
 * once gas becomes 1.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class scalecollider : MonoBehaviour
{
	public virtual void Update (  )  {
		int hasbeenpushed = rocket.gas;
		if (hasbeenpushed == 0) {
			transform.localScale = new Vector3(0.0479f, 0.0287f, 1.7228f);
		}
		if (hasbeenpushed == 1) {
			transform.localScale = new Vector3(0, 0, 0);
		}
	}
	
	public virtual void Main (  )  {
	}
}
