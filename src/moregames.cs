/*
 * When the Player enters its trigger, sets disablebut.disable to 1, spawns particle and asks the
 * platform to open a fixed store page.
 */
using UnityEngine;

[System.Serializable]
public class moregames : MonoBehaviour {
	public Transform particle;

	public moregames() {
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			disablebut.disable = 1;
			UnityEngine.Object.Instantiate(particle, transform.position, transform.rotation);
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.othergame");
		}
	}
}
