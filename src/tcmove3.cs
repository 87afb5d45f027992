/*
 * For each touch that began or moved this frame, moves this object to the touch point and spawns
 * particle there.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class tcmove3 : MonoBehaviour
{
	public RaycastHit hit;
	public Transform particle;
	public virtual void Update (  )  {
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		int i = 0;
		Touch[] touches = Input.touches;
		int touchCount = touches.Length;
		while (i < touchCount) {
			Touch touch = touches[i];
			// The hit test uses the mouse ray, built once per frame, and needs a collider within
			// 100 units; the touch's own position only sets where the object goes.
			if (Physics.Raycast(ray, out hit, 100)) {
				if ((touch.phase == TouchPhase.Moved) || (touch.phase == TouchPhase.Began)) {
					transform.position = Camera.main.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y, -10));
					Instantiate(particle, transform.position, transform.rotation);
				}
			}
			++i;
		}
	}
	
	public virtual void Main (  )  {
	}
}
