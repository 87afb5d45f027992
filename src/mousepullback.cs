/*
 * On mobile it removes only this component, so the object stays where it is. Elsewhere it keeps
 * the object at z 800 and moves it to z -800 for the single frame in which Fire1 is released.
 */
using UnityEngine;

[System.Serializable]
public class mousepullback : MonoBehaviour {

	public mousepullback() {
	}

	public virtual void Awake () {
		if (master.ismobile) {
			UnityEngine.Object.Destroy(this);
		}
	}

	public virtual void Update () {
		if (Input.GetButtonUp("Fire1")) {
			var position = transform.position;
			position.z = -800;
			transform.position = position;
		}
		else {
			var restPosition = transform.position;
			restPosition.z = 800;
			transform.position = restPosition;
		}
	}
}
