/*
 * Holds a static counter that starts at 5 and is raised by one each frame by each active instance.
 */
using UnityEngine;

[System.Serializable]
public class makegl : MonoBehaviour {
	[System.NonSerialized]
	public static int someGlobal = 5;

	public makegl() {
	}

	public virtual void Update () {
		someGlobal++;
	}
}
