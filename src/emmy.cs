/*
 * Keeps the attached particleEmitter off from Awake and, when emmytrue runs as a coroutine, emits
 * for two seconds before calling emmyfalse.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class emmy : MonoBehaviour
{
	public virtual void  Awake (){
		particleEmitter.emit = false;
	}
	public virtual IEnumerator emmytrue (){
		particleEmitter.emit = true;
		yield return new WaitForSeconds(2);
		emmyfalse();
	}
	public virtual void emmyfalse (){
		particleEmitter.emit =  false;
	}
	public virtual void Main (){}
}
