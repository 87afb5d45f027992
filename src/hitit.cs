/*
 * When there is exactly one touch, casts a ray from the main camera through that point on each
 * physics step. It draws a ten-unit debug line along the ray and logs the name of whatever the ray
 * hits.
 */
using UnityEngine;

[System.Serializable]
public class hitit : MonoBehaviour {
	private RaycastHit hit;
	private Ray ray;

	public hitit() {
	}

	public virtual void FixedUpdate () {
		if (Input.touchCount == 1) {
			ray = Camera.main.ScreenPointToRay(Input.touches[0].position);
			Debug.DrawLine(ray.origin, ray.origin + ray.direction * 10f);
			if (Physics.Raycast(ray.origin, ray.direction * 10f, out hit)) {
				Debug.Log(hit.transform.name);
			}
		}
	}
}
