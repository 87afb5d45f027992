/*
 * Destroys this object when a left press finds a Player-tagged transform in hit, which is filled
 * only by the raycast on mouse release.
 */
using System;
using UnityEngine;

[Serializable]
public class av : MonoBehaviour
{
	public  void Update ()
	{
		Ray ray  =  Camera.main.ScreenPointToRay(Input.mousePosition);
		// The press test reads hit as the raycast on an earlier button release left it, because
		// the raycast below runs only on release.
		if (Input.GetMouseButtonDown(0) && hit.transform != null && hit.transform.tag == "Player")
		{
			Destroy (base.gameObject) ;
		}
		if (Input.GetMouseButtonUp(0))
		{
			if (Physics.Raycast(ray, out hit, 100))
			{
			}
		}
	}

	public RaycastHit  hit ;
}
