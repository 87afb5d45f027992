/*
 * Gives its rigidbody a drag of 1.25. On entering a trigger tagged block, it clears
 * spawnhilo.hiloactive and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class lohicollideblock : MonoBehaviour {

	public lohicollideblock() {
	}

	public virtual void Awake () {
		rigidbody.drag = 1.25f;
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("block")) {
			spawnhilo.hiloactive = false;
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
