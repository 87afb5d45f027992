/*
 * Parks this object at x -55 and moves it to x 0.5 while the shared time2.vortex is 100, setting s
 * for rotatevortex to read.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class resetvortex : MonoBehaviour
{
	[NonSerialized]
	public static int s;
	public virtual void Awake (  )  {
		Vector3 position = transform.position;
		position.x = -55;
		transform.position = position;
	}
	
	public virtual void Update (  )  {
		int state = time2.vortex;
		if (state == 0) {
			back();
		}
		if (state == 100) {
			s=1;
			Vector3 position = transform.position;
			position.x = 0.5f;
			transform.position = position;
			// Stays active for seven seconds after time2.timevortex. For example, a timevortex of
			// 20 gives a limit of 27, so back runs once Time.time passes 27.
			int timelimit = time2.timevortex + 7;
			if (Time.time > timelimit) {
				print("timer is" + Time.time + " timelimit is " + timelimit);
				back();
			}
		}
	}
	
	public virtual void back (  )  {
		s=0;
		// Resetting time2.vortex to 0 returns the shared state to idle, so later frames keep the
		// object parked.
		time2.vortex=0;
		Vector3 position = transform.position;
		position.x = -55;
		transform.position = position;
	}
	
	public virtual void scaledown (  )  {
		s=-1;
	}
	
	public virtual void Main (  )  {
	}
	
	static resetvortex (  )  {
	}
}
