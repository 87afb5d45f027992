/*
 * When the Player enters its trigger, moves the menu to page 5 without spawning any particle.
 */
using UnityEngine;

[System.Serializable]
public class menutcoptionback : MonoBehaviour {
	public menu ScriptB;
	public int reset;

	public menutcoptionback() {
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			ScriptB.m5();
		}
	}
}
