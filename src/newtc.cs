/*
 * Quits on Escape. It also moves this object to the world point two units in front of the main
 * camera under each touch that began or moved, so the last such touch in the list wins.
 */
using UnityEngine;

[System.Serializable]
public class newtc : MonoBehaviour {
	public RaycastHit hit;

	public newtc() {
	}

	public virtual void Update () {
		if (Input.GetKeyUp(KeyCode.Escape)) {
			Application.Quit();
		}
		int index = 0;
		Touch[] touches = Input.touches;
		int count = touches.Length;
		while (index < count) {
			if (touches[index].phase == TouchPhase.Moved || touches[index].phase == TouchPhase.Began) {
				transform.position = Camera.main.ScreenToWorldPoint(new Vector3(touches[index].position.x, touches[index].position.y, 2));
			}
			++index;
		}
	}
}
