/*
 * When the Player enters its trigger, sets disablebut.disable to 1, spawns particle and moves the
 * menu to page 2, which menutex shows with cam2.
 */
using UnityEngine;

[System.Serializable]
public class menutc : MonoBehaviour {
	public menu ScriptB;
	public Transform particle;

	public menutc() {
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			disablebut.disable = 1;
			UnityEngine.Object.Instantiate(particle, transform.position, transform.rotation);
			ScriptB.m2();
		}
	}
}
