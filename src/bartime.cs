using UnityEngine;

/// <summary>
/// The target of this round: the difficulty that diffe, diffn and diffh store under "level".
/// </summary>
[System.Serializable]
public class bartime : MonoBehaviour {
	[System.NonSerialized]
	public static int target;

	public bartime() {
	}

	public virtual void Awake () {
		target = PlayerPrefs.GetInt("level");
	}
}
