/*
 * When the Player enters its trigger, spawns particle, sets disablebut.disable to 1 and moves the
 * menu to page 4, the only page menutex shows with cam3.
 */
using UnityEngine;

[System.Serializable]
public class menutcoption : MonoBehaviour {
	public menu ScriptB;
	public int reset;
	public Transform particle;

	public menutcoption() {
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			UnityEngine.Object.Instantiate(particle, transform.position, transform.rotation);
			disablebut.disable = 1;
			ScriptB.m4();
		}
	}
}
