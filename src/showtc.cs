/*
 * Publishes this object's world x and y every frame through static fields, truncated toward zero
 * to whole numbers.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class showtc : MonoBehaviour
{
	[NonSerialized]
	public static int xx;
	[NonSerialized]
	public static int yy;
	public virtual void Update (  )  {
		xx = (int)(transform.position.x);
		yy = (int)(transform.position.y);
	}
	
	public virtual void Main (  )  {
	}
	
	static showtc (  )  {
	}
}
