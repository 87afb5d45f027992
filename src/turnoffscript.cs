/*
 * Keeps the addnumbers2 component on this object disabled while spawnhilo.hiloactive is true, and
 * enabled otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class turnoffscript : MonoBehaviour
{
	public  void Start ()
	{
		// Needs addnumbers2 on the same GameObject.
		script = (addnumbers2)GetComponent(typeof(addnumbers2)) ;
		script.enabled = true;
	}

	public  void Update ()
	{
		if (spawnhilo.hiloactive)
		{
			script.enabled = false;
		}
		if (!spawnhilo.hiloactive)
		{
			script.enabled = true;
		}
	}

	public addnumbers2  script ;
}
