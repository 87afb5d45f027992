/*
 * Holds the static ismobile flag, true by default; mousepullback removes itself when the flag is
 * set.
 */
using UnityEngine;

[System.Serializable]
public class master : MonoBehaviour {
	[System.NonSerialized]
	public static bool ismobile = true;

	public master() {
	}
}
