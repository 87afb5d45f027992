/*
 * On Awake picks a number from 7 to 15 and spawns the matching prefab8 to prefab15 at a random x,
 * y -7 and depth 4.4. Numbers below 12 also spawn prefab333 at the same spot.
 */
using UnityEngine;

[System.Serializable]
public class instantiate2ndnumber : MonoBehaviour {
	public GameObject prefab13;
	public GameObject prefab12;
	public GameObject prefab14;
	public GameObject prefab15;
	public GameObject prefab11;
	public GameObject prefab333;
	public GameObject prefab10;
	public GameObject prefab8;
	public GameObject prefab9;

	public instantiate2ndnumber() {
	}

	public virtual void Awake () {
		// Random.Range leaves out 16, so the top value is 15, and 7 has no branch of its own.
		int number = UnityEngine.Random.Range(7, 16);
		Vector3 position = new Vector3(UnityEngine.Random.Range(-5, 5), -7, 4.4f);
		int choice = number;
		if (choice == 8) {
			UnityEngine.Object.Instantiate(prefab8, position, Quaternion.identity);
		}
		else if (choice == 9) {
			UnityEngine.Object.Instantiate(prefab9, position, Quaternion.identity);
		}
		else if (choice == 10) {
			UnityEngine.Object.Instantiate(prefab10, position, Quaternion.identity);
		}
		else if (choice == 11) {
			UnityEngine.Object.Instantiate(prefab11, position, Quaternion.identity);
		}
		else if (choice == 12) {
			UnityEngine.Object.Instantiate(prefab12, position, Quaternion.identity);
		}
		else if (choice == 13) {
			UnityEngine.Object.Instantiate(prefab13, position, Quaternion.identity);
		}
		else if (choice == 14) {
			UnityEngine.Object.Instantiate(prefab14, position, Quaternion.identity);
		}
		else if (choice == 15) {
			UnityEngine.Object.Instantiate(prefab15, position, Quaternion.identity);
		}
		// Example: 9 spawns prefab9 and prefab333, 7 spawns prefab333 alone, and 13 spawns
		// prefab13 alone.
		if (number < 12) {
			UnityEngine.Object.Instantiate(prefab333, position, Quaternion.identity);
		}
	}
}
