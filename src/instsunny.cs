/*
 * Spawns prefab once on Awake at this object's own position and rotation.
 */
using UnityEngine;

[System.Serializable]
public class instsunny : MonoBehaviour {
	public Transform prefab;

	public instsunny() {
	}

	public virtual void Awake () {
		UnityEngine.Object.Instantiate(prefab, transform.position, transform.rotation);
	}
}
