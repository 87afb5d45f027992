/*
 * Every sixth frame, plays this object's animation if the shared time2.whale is 100.
 */
using System;
using UnityEngine;

[Serializable]
public class whalejump : MonoBehaviour
{
	public  void Update ()
	{
		// Counts frames; check resets the count to 0.
		t = t + 1;
		if (t > 5)
		{
			check();
		}
	}

	public  void jump ()
	{
		animation.Play();
	}

	public int  t;

	public int  whale;

	public  void check ()
	{
		t = 0;
		whale = time2.whale;
		if (whale == 100)
		{
			jump();
		}
	}
}
