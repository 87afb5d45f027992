/*
 * When the Player enters its trigger, spawns particle and moves the menu to page 3, which menutex
 * shows with cam1.
 */
using UnityEngine;

[System.Serializable]
public class menutcback : MonoBehaviour {
	public menu ScriptB;
	public Transform particle;

	public menutcback() {
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			UnityEngine.Object.Instantiate(particle, transform.position, transform.rotation);
			ScriptB.m3();
		}
	}
}
