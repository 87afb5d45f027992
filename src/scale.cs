/*
 * On Awake, gives this object one random uniform scale between 0.5 and 2 on all axes.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class scale : MonoBehaviour
{
	public virtual void Awake (  )  {
		float randoms = UnityEngine.Random.Range(0.5f, 2);
		transform.localScale = new Vector3(randoms, randoms, randoms);
	}
	
	public virtual void Main (  )  {
	}
}
