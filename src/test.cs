/*
 * Every frame, sets the shared showvariables.tesla value to 999.
 */
using System;
using UnityEngine;

[Serializable]
public class test : MonoBehaviour
{
	public  void Update ()
	{
		showvariables.tesla = 999;
	}
}
