using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class showcounter : MonoBehaviour
{
	[NonSerialized]
	public static int reset;
	[NonSerialized]
	public static int score;
	[NonSerialized]
	public static int xplo;
	public float x;
	public float y;
	public string texty;
	public Font MyFont;
	public virtual void Update (  )  {
		int target = bartime.target;
		int correct = addnumbers2.correct;
		// Scores once for each correct result of 100; reset blocks repeats until correct falls
		// back to 0. correct is cleared a frame after scoring, once every other script has had a
		// frame to read it.
		if ((correct == 100) && (reset == 1)) {
			addnumbers2.correct = 0;
		}
		if ((correct == 100) && (reset == 0)) {
			goscore();
		}
		if (correct == 0) {
			reset = 0;
		}
		texty = "TIME:\nSCORE:" + score + "\n" + highscore.hsname + "'s highscore:" +
			highscore.gethighscore + "\nTarget:" + target;
	}
	
	/// <summary>
	/// Adds cc to the score; Update clears correct on the next frame. xplo is set to 1 for other
	/// scripts to read.
	/// </summary>
	public virtual void goscore (  )  {
		xplo = 1;
		score += addnumbers2.cc;
		reset = 1;
	}
	
	public virtual void OnGUI (  )  {
		GUI.skin.font = MyFont;
		GUI.Label(new Rect(Screen.width * x, Screen.height * y, 200, 200), texty);
	}
	
	public virtual void Main (  )  {
	}
	
	static showcounter (  )  {
	}
}
