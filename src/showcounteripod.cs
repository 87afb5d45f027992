/*
 * Adds addnumbers2.cc to a shared score once for each correct result of 100, and shows that score
 * in this object's GUIText.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class showcounteripod : MonoBehaviour
{
	[NonSerialized]
	public static int reset;
	[NonSerialized]
	public static int score;
	[NonSerialized]
	public static int xplo;
	public virtual void Update (  )  {
		GUI.color = Color.yellow;
		int correct = addnumbers2.correct;
		// After scoring, reset is 1, so the next frame clears correct instead of scoring twice;
		// reset returns to 0 once correct reads 0.
		if ((correct == 100) && (reset == 1)) {
			addnumbers2.correct = 0;
		}
		if ((correct == 100) && (reset == 0)) {
			goscore();
		}
		if (correct == 0) {
			reset = 0;
		}
		guiText.text = "TIME:                                               SCORE:" + score;
	}
	
	public virtual void goscore (  )  {
		xplo = 1;
		score += addnumbers2.cc;
		reset = 1;
	}
	
	public virtual void Main (  )  {
	}
	
	static showcounteripod (  )  {
	}
}
