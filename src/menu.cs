/*
 * Keeps the current menu page in a static field and plays the matching animation. m2 to m5 set
 * page before playing, and menutex reads page to choose a camera.
 */
using UnityEngine;

[System.Serializable]
public class menu : MonoBehaviour {
	[System.NonSerialized]
	public static int page = 1;

	public menu() {
	}

	public virtual void Awake () {
		animation.Play("m1");
	}

	public virtual void m2 () {
		page = 2;
		animation.Play("m2");
	}

	public virtual void m3 () {
		page = 3;
		animation.Play("m3");
	}

	public virtual void m4 () {
		page = 4;
		animation.Play("m4");
	}

	public virtual void m5 () {
		page = 5;
		animation.Play("m5");
	}
}
