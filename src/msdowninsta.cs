/*
 * Spawns particle at this object's position and rotation each time its collider is clicked.
 */
using UnityEngine;

[System.Serializable]
public class msdowninsta : MonoBehaviour {
	public GameObject particle;

	public msdowninsta() {
	}

	public virtual void OnMouseDown () {
		UnityEngine.Object.Instantiate(particle, transform.position, transform.rotation);
	}
}
