/*
 * On Awake it places prefab10 at a random x from -10 to 9, then destroys its own game object, so
 * each instance spawns one object.
 */
using UnityEngine;

[System.Serializable]
public class aj : MonoBehaviour {
	public GameObject prefab10;

	public aj() {
	}

	public virtual void Awake () {
		Vector3 position = new Vector3(UnityEngine.Random.Range(-10, 10), 0, 0);
		UnityEngine.Object.Instantiate(prefab10, position, Quaternion.identity);
		UnityEngine.Object.Destroy(gameObject);
	}
}
