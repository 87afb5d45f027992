/*
 * Once this object enters a trigger tagged vortex, it shrinks every frame while sliding toward
 * target. It is destroyed when its scale drops below zero.
 */
using System;
using UnityEngine;

[Serializable]
public class vortex : MonoBehaviour
{
	public  void Update ()
	{
		if (moveto == 100)
		{
			suck() ;
		}
	}

	public  void OnTriggerEnter (Collider other)
	{
		if (other.gameObject.CompareTag("vortex"))
		{
			moveto = 100;
		}
	}

	public  void suck ()
	{
		transform.localScale = new Vector3(s, s, s);
		// Starting from 0.5 and losing 0.2 per second, the scale passes zero after about 2.5 s.
		s = s - 0.2f * Time.deltaTime;
		// Each frame covers a fraction of the remaining gap, so the object slows as it nears
		// target.
		transform.position = Vector3.Lerp(transform.position, target.position, Time.deltaTime * 3);
		if (s < 0)
		{
			Destroy (base.gameObject);
		}
	}

	public float  s = 0.5f;

	public Transform  target ;

	public int  moveto;

	public Vector3  start ;

	/// <summary>
	/// Moves target to x 0 and y -11, keeping its z.
	/// </summary>
	public  void Main ()
	{
		Vector3 position  =  target.position;
		position.x = 0;
		position.y = -11;
		target.position = position;
	}
}
