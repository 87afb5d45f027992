/*
 * Spawns projectiles below the view on a clock, and at intervals picks one of three power-ups. The
 * choice is published through static fields that other scripts read, as whalejump reads whale.
 */
using System;
using UnityEngine;

[Serializable]
public class time2 : MonoBehaviour
{
	[System.NonSerialized]
	public static float startrocket ;

	public float  timer;

	public float  timer2 = 100;

	public float  powertime = 2;

	public Transform  projectile ;

	[System.NonSerialized]
	public static int rocket ;

	[System.NonSerialized]
	public static int vortex ;

	[System.NonSerialized]
	public static int begin ;

	[System.NonSerialized]
	public static int timevortex ;

	[System.NonSerialized]
	public static int whale ;

	[System.NonSerialized]
	public static int timewhale ;

	public  void Update ()
	{
		// A half-speed clock: 10 s after the level loads, timer is 5.
		timer = Time.timeSinceLevelLoad * 0.5f;
		if (timer > timer2)
		{
			
			// The integer overload excludes the maximum, so x runs from -6 to 5.
			Vector3 pos  =  new Vector3(UnityEngine.Random.Range(- 6, 6), - 10, 0);
			Instantiate(projectile, pos, transform.rotation) ;
			// With the default timer2 of 100, the first projectile appears 200 s after load, and
			// then one appears each second.
			timer2 = timer + 0.5f;
		}
		if (timer > powertime)
		{
			// The default powertime of 2 gives a power-up at 4 s and then every 20 s.
			powertime = powertime + 10;
			dopower();
		}
	}

	public  void dopower ()
	{
		// The integer range excludes 4, so pos is 1, 2 or 3, one branch for each.
		var pos  =  UnityEngine.Random.Range(1, 4);
		if (pos == 1)
		{
			
			begin = 1;
			rocket = 100;
			startrocket = Time.time;
		}
		if (pos == 2)
		{
			
			vortex = 100;
			timevortex = (int)Time.time;
		}
		if (pos == 3)
		{
			whale = 100;
			timewhale =(int)Time.time;
		}
	}

	public  void end ()
	{
		// Writes 999 to the shared counthits2.tcn before removing this object.
		counthits2.tcn = 999;
		Destroy (base.gameObject);
	}
}
