/*
 * One of a set of targets that share counthits2.tcn. The first Player touch marks this target,
 * counts it and sets counthits2.Counter to 19. When tcn reaches 3, a marked target sets it to 555,
 * and each marked target then spawns prefab and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class nineteenhits : MonoBehaviour {
	public Transform prefab;
	public Transform prefab2;
	public int d;
	public int destroy;
	public int abled;

	public nineteenhits() {
	}

	public virtual void Update () {
		int hits = counthits2.tcn;
		// If tcn drops to 0 while this target is still marked, it is put back to 1.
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
		// hits < 3 also excludes 555, so no target counts once the set is cleared.
		if (abled == 0 && hits < 3) {
			counthits2.Counter = 19;
			counthits2.tcn = hits + 1;
			abled = 1;
			UnityEngine.Object.Instantiate(prefab, transform.position, transform.rotation);
			renderer.material.color = Color.magenta;
		}
		// hits was read before the increment, so on a first mark tcn is already 1 at this point
		// and stays 1.
		if (hits == 0 && abled == 1) {
			counthits2.tcn = 1;
		}
	}
}
