/*
 * Turns the attached particleEmitter on in emmytrue and off in emmyfalse; the half-second wait in
 * emmytrue leaves emission on afterwards.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class emit : MonoBehaviour
{
	public virtual IEnumerator emmytrue (){
		particleEmitter.emit = true;
		yield return new WaitForSeconds(0.5f);
	}
	public virtual void emmyfalse (){
		particleEmitter.emit =  false;
	}
	public virtual void Main (){}
}
