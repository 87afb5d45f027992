/*
 * When the Player enters its trigger, spawns particle here and moves the menu to page 5, which
 * menutex shows with cam1.
 */
using UnityEngine;

[System.Serializable]
public class menuoptionback : MonoBehaviour {
	public menu ScriptB;
	public Transform particle;

	public menuoptionback() {
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			UnityEngine.Object.Instantiate(particle, transform.position, transform.rotation);
			ScriptB.m5();
		}
	}
}
