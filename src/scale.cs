using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class scale : MonoBehaviour
{
	public virtual void Awake (  )  {
		// Picks one random factor in the range 0.5 to 2 and applies it to x, y and z, so the scale
		// stays uniform.
		float randoms = UnityEngine.Random.Range(0.5f, 2);
		float uu2 = randoms;
		Vector3 uu = transform.localScale;
		float xx;
		Vector3 zz2;
		float vv2;
		Vector3 ww;
		float yy;
		float cc2;
		Vector3 cc;
		float bb;
		
		uu.x = yy = uu2;
		transform.localScale = zz2 = uu;
		vv2=randoms;
		ww = transform.localScale;
		
		ww.y = cc2 = vv2;
		transform.localScale = cc = ww;
		bb=randoms;
		cc = transform.localScale;
		
		cc.z = xx = bb;
		transform.localScale = zz2 = cc;
	}
	
	public virtual void Main (  )  {
	}
}
