/*
 * On Awake, resets the shared rocket.xplo counter to 0.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class rocketreset : MonoBehaviour
{
	public virtual void Awake (  )  {
		rocket.xplo=0;
	}
	
	public virtual void Main (  )  {
	}
}
