/*
 * On Awake picks a number from 10 to 29 and, for 16 to 20, spawns the matching prefab at a random
 * x, y -7 and depth 4.4.
 */
using UnityEngine;

[System.Serializable]
public class instantiate3rdnumber : MonoBehaviour {
	public GameObject prefab16;
	public GameObject prefab17;
	public GameObject prefab18;
	public GameObject prefab19;
	public GameObject prefab20;

	public instantiate3rdnumber() {
	}

	public virtual void Awake () {
		// Only 16 to 20 have a prefab, so 5 of the 20 possible values spawn anything, and 10 to 15
		// or 21 to 29 spawn nothing.
		int number = UnityEngine.Random.Range(10, 30);
		Vector3 position = new Vector3(UnityEngine.Random.Range(-5, 5), -7, 4.4f);
		int choice = number;
		if (choice == 16) {
			UnityEngine.Object.Instantiate(prefab16, position, Quaternion.identity);
		}
		else if (choice == 17) {
			UnityEngine.Object.Instantiate(prefab17, position, Quaternion.identity);
		}
		else if (choice == 18) {
			UnityEngine.Object.Instantiate(prefab18, position, Quaternion.identity);
		}
		else if (choice == 19) {
			UnityEngine.Object.Instantiate(prefab19, position, Quaternion.identity);
		}
		else if (choice == 20) {
			UnityEngine.Object.Instantiate(prefab20, position, Quaternion.identity);
		}
	}
}
