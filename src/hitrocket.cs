/*
 * When the Player enters its trigger, sets the shared rocket.gas flag to 1, which particlestop
 * watches.
 */
using UnityEngine;

[System.Serializable]
public class hitrocket : MonoBehaviour {

	public hitrocket() {
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			rocket.gas = 1;
		}
	}
}
