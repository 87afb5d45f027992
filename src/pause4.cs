/*
 * While this object is right of x 3.7 and below y -14, a touch with pp at 0 freezes game time,
 * sets the shared pp to 1 and spawns resume. Whenever pp is 2 or more, normal time is restored.
 */
using UnityEngine;

[System.Serializable]
public class pause4 : MonoBehaviour {
	[System.NonSerialized]
	public static int pp;
	public Transform resume;
	public float xx;
	public float yy;

	public pause4() {
	}

	static pause4() {
	}

	public virtual void Update () {
		xx = transform.position.x;
		yy = transform.position.y;
		if (xx > 3.7f && yy < -14) {
			check();
		}
	}

	public virtual void check () {
		if (Input.touchCount != 0 && pp == 0) {
			pp++;
			Time.timeScale = 0f;
			UnityEngine.Object.Instantiate(this.resume, transform.position, transform.rotation);
		}
		if (pp >= 2) {
			Time.timeScale = 1f;
		}
	}
}
