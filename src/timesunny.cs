/*
 * Spawns prefab here once Time.time passes limit, then moves limit ten seconds on.
 */
using System;
using UnityEngine;

[Serializable]
public class timesunny : MonoBehaviour
{
	public  void Update ()
	{
		var timer = Time.time;
		if (timer > limit)
		{
			// For example, at 5.02 s limit becomes 15.
			limit = (int)(timer + 10);
			Instantiate(prefab, transform.position, transform.rotation);
		}
	}

	public Transform  prefab ;

	public int  limit = 5;
}
