/*
 * Spawns two objects when the component wakes: prefab222 every time, plus one prefab picked at
 * random from seven slots. Both go at y -7 and depth 4.4, and each gets its own random x.
 */
using UnityEngine;

[System.Serializable]
public class ai : MonoBehaviour {
	public GameObject prefab1;
	public GameObject prefab2;
	public GameObject prefab3;
	public GameObject prefab4;
	public GameObject prefab5;
	public GameObject prefab6;
	public GameObject prefab7;
	public GameObject prefab222;

	public ai() {
	}

	public virtual void Awake () {
		// Unity's integer Random.Range leaves out its maximum, so x is one of -5 to 4.
		Vector3 position = new Vector3(UnityEngine.Random.Range(-5, 5), -7, 4.4f);
		UnityEngine.Object.Instantiate(prefab222, position, Quaternion.identity);
		// number is 0 to 7. Both 0 and 1 pick prefab1, so prefab1 has a 2 in 8 chance and each of
		// prefab2 to prefab7 has 1 in 8.
		int number = UnityEngine.Random.Range(0, 8);
		position = new Vector3(UnityEngine.Random.Range(-5, 5), -7, 4.4f);
		int choice = number;
		if (choice == 0) {
			UnityEngine.Object.Instantiate(prefab1, position, Quaternion.identity);
		}
		else if (choice == 1) {
			UnityEngine.Object.Instantiate(prefab1, position, Quaternion.identity);
		}
		else if (choice == 2) {
			UnityEngine.Object.Instantiate(prefab2, position, Quaternion.identity);
		}
		else if (choice == 3) {
			UnityEngine.Object.Instantiate(prefab3, position, Quaternion.identity);
		}
		else if (choice == 4) {
			UnityEngine.Object.Instantiate(prefab4, position, Quaternion.identity);
		}
		else if (choice == 5) {
			UnityEngine.Object.Instantiate(prefab5, position, Quaternion.identity);
		}
		else if (choice == 6) {
			UnityEngine.Object.Instantiate(prefab6, position, Quaternion.identity);
		}
		else if (choice == 7) {
			UnityEngine.Object.Instantiate(prefab7, position, Quaternion.identity);
		}
	}
}
