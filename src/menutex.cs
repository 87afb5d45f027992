/*
 * Every frame prints menu.page and enables one of three cameras for it: pages 1, 3 and 5 use cam1,
 * page 2 uses cam2 and page 4 uses cam3.
 */
using UnityEngine;

[System.Serializable]
public class menutex : MonoBehaviour {
	public Camera cam1;
	public Camera cam2;
	public Camera cam3;

	public menutex() {
	}

	public virtual void Update () {
		print(menu.page);
		// Any other page value matches no branch and leaves the cameras as the previous frame set
		// them.
		if (menu.page == 1) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam3.enabled = false;
		}
		if (menu.page == 2) {
			cam1.enabled = false;
			cam2.enabled = true;
			cam3.enabled = false;
		}
		if (menu.page == 4) {
			cam1.enabled = false;
			cam2.enabled = false;
			cam3.enabled = true;
		}
		if (menu.page == 3) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam3.enabled = false;
		}
		if (menu.page == 5) {
			cam1.enabled = true;
			cam2.enabled = false;
			cam3.enabled = false;
		}
	}
}
