/*
 * One of a set of targets that share counthits2.tcn. The first Player touch marks this target,
 * counts it and sets counthits2.Counter to 1. Once three targets are marked, tcn becomes 555 and
 * every marked target spawns prefab and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class onehits : MonoBehaviour {
	public Transform prefab;
	public Transform prefab2;
	public int d;
	public int destroy;
	public int abled;

	public onehits() {
	}

	public virtual void Update () {
		int hits = counthits2.tcn;
		if (hits == 0 && abled == 1) {
			counthits2.tcn = 1;
		}
		if (hits == 555 && abled == 1) {
			UnityEngine.Object.Instantiate(prefab, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
		}
		if (hits == 3 && abled == 1) {
			counthits2.tcn = 555;
		}
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			addnumber();
		}
	}

	public virtual void addnumber () {
		int hits = counthits2.tcn;
		// abled stops one target from counting twice, so touching an already marked target adds
		// nothing.
		if (abled == 0 && hits < 3) {
			counthits2.Counter = 1;
			counthits2.tcn = hits + 1;
			abled = 1;
			UnityEngine.Object.Instantiate(prefab, transform.position, transform.rotation);
			renderer.material.color = Color.magenta;
		}
		if (hits == 0 && abled == 1) {
			counthits2.tcn = 1;
		}
	}
}
