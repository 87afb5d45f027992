using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class resetvortex : MonoBehaviour
{
	[NonSerialized]
	public static int s;
	/// <summary>
	/// Starts the vortex parked at x = -55, the same resting spot that back uses.
	/// </summary>
	public virtual void Awake (  )  {
		int uu2 = -55;
		Vector3 uu = transform.position;
		float xx;
		uu.x = xx = uu2;
		Vector3 zz2;
		transform.position = zz2 = uu;
	}
	
	public virtual void Update (  )  {
		// A vortex state of 0 sends it home, 100 brings it onscreen; other values leave it
		// unchanged.
		int vortfield = time2.vortex;
		if (vortfield == 0) {
			back();
		}
		if (vortfield == 100) {
			// Setting s to 1 tells rotatevortex to replay its animation once, after which it
			// clears s again.
			s=1;
			float uu2 = 0.5f;
			Vector3 uu = transform.position;
			float xx;
			uu.x = xx = uu2;
			Vector3 zz2;
			transform.position = zz2 = uu;
			// The vortex stays active for 7 seconds after the recorded start time, compared
			// against Time.time.
			int tvfield = time2.timevortex + 7;
			float yy = Time.time;
			if (yy <= tvfield) {
				
			}
			else {
				print(((""+("timer is"))+yy+(" timelimit is "))+tvfield);
				back();
			}
		}
	}
	
	public virtual void back (  )  {
		// Clears both the animation flag and the shared vortex state, so nothing restarts it until
		// vortex is set to 100 again.
		s=0;
		time2.vortex=0;
		int uu2 = -55;
		Vector3 uu = transform.position;
		float xx;
		uu.x = xx = uu2;
		Vector3 zz2;
		transform.position = zz2 = uu;
	}
	
	public virtual void scaledown (  )  {
		s=-1;
	}
	
	public virtual void Main (  )  {
	}
	
	static resetvortex (  )  {
	}
}
