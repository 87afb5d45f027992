/*
 * Removes its whole GameObject whenever endtimer is called.
 */
using System;
using UnityEngine;

[Serializable]
public class timerend : MonoBehaviour
{
	public  void endtimer ()
	{
		Destroy (base.gameObject);
	}
}
