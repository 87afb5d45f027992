/*
 * Prints rocket.gas each frame and spawns prefab once each time gas turns to 1, with reset latched
 * until gas is 0 again. Example: gas values 0, 1, 1, 0, 1 over five frames spawn on frames two and
 * five.
 */
using UnityEngine;

[System.Serializable]
public class particlestop : MonoBehaviour {
	public int reset;
	public Transform prefab;

	public particlestop() {
	}

	public virtual void Update () {
		int gas = rocket.gas;
		print("gas from particle = " + gas);
		if (gas == 1 && this.reset == 0) {
			this.reset = 1;
			UnityEngine.Object.Instantiate(prefab, transform.position, transform.rotation);
		}
		if (gas == 0) {
			this.reset = 0;
		}
	}
}
