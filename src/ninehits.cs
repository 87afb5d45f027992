/*
 * One of a set of targets that share counthits2.tcn. The first Player touch marks this target,
 * counts it and sets counthits2.Counter to 9. Once three targets are marked, every marked target
 * spawns prefab and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class ninehits : MonoBehaviour {
	public Transform prefab;
	public Transform prefab2;
	public int d;
	public int destroy;
	public int abled;

	public ninehits() {
	}

	public virtual void Update () {
		int hits = counthits2.tcn;
		if (hits == 0 && abled == 1) {
			counthits2.tcn = 1;
		}
		// Trace: three hits take tcn from 0 to 3. A marked target's next Update sets tcn to 555,
		// and on the following frame each marked target spawns prefab and removes itself.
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
		if (abled == 0 && hits < 3) {
			counthits2.Counter = 9;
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
