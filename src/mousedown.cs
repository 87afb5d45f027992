/*
 * Receives Unity's OnMouseDown when its collider is clicked but does nothing with it.
 */
using UnityEngine;

[System.Serializable]
public class mousedown : MonoBehaviour {

	public mousedown() {
	}

	public virtual void OnMouseDown () {
	}
}
