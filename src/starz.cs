/*
 * Drifts this object along negative local x at a random rate of 0.2 to 1 units per second. Once
 * its world x passes 10, it gets a new rate and restarts at x -9.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class starz : MonoBehaviour
{
	public Transform mytransform;
	public float f;
	public virtual void Awake (  )  {
		mytransform = transform;
		f = UnityEngine.Random.Range(0.2f, 1);
	}
	
	public virtual void Update (  )  {
		mytransform.Translate(-f * Time.deltaTime, 0, 0);
		if (mytransform.position.x > 10) {
			f = UnityEngine.Random.Range(0.2f, 1);
			mytransform.position = new Vector3(-9, UnityEngine.Random.Range(-9, -12), 10);
		}
	}
	
	public virtual void Main (  )  {
	}
}
