/*
 * On a left press whose cursor ray hits any collider within 100 units, spawns particle at this
 * object's position, not at the hit point.
 */
using System;
using UnityEngine;

[Serializable]
public class touchparticle : MonoBehaviour
{
	public  void Update ()
	{
		Ray ray  =  Camera.main.ScreenPointToRay(Input.mousePosition);
		if (Input.GetMouseButtonDown(0))
		{
			if (Physics.Raycast(ray, out hit, 100))
			{
				Instantiate (particle, transform.position, transform.rotation);
			}
		}
		if (Input.GetMouseButtonUp(0))
		{
			// On release, the raycast result is only stored in hit.
			if (Physics.Raycast(ray, out hit, 100))
			{
			}
		}
	}

	public RaycastHit  hit ;

	public Transform  particle ;
}
