using UnityEngine;
using System.Collections;

/// <summary>
/// Judges each set of three numbers touched. The hit targets raise counthits2.tcn to 1, 2 and 3
/// and leave the number touched in counthits2.Counter; when the first two add up to the third,
/// correct becomes 100 for showcounter to score.
/// </summary>
[System.Serializable]
public class addnumbers2 : MonoBehaviour {
	[System.NonSerialized]
	public static int correct;
	[System.NonSerialized]
	public static int aa;
	[System.NonSerialized]
	public static int bb;
	[System.NonSerialized]
	public static int cc;
	[System.NonSerialized]
	public static int answer;
	public int judged;

	public addnumbers2() {
	}

	public virtual void Update () {
		int hits = counthits2.tcn;
		if (hits == 1) {
			aa = counthits2.Counter;
		}
		if (hits == 2) {
			bb = counthits2.Counter;
		}
		// The third hit may already have turned 3 into 555 before this runs; the set is judged once.
		if ((hits == 3 || hits == 555) && judged == 0) {
			judged = 1;
			cc = counthits2.Counter;
			answer = aa + bb;
			if (answer == cc) {
				correct = 100;
			}
			StartCoroutine(nextset());
		}
	}

	/// <summary>
	/// Like counthits, clears the count a short wait after the set, once its targets have gone.
	/// </summary>
	public virtual IEnumerator nextset () {
		yield return new WaitForSeconds(0.1f);
		counthits2.tcn = 0;
		judged = 0;
	}
}
