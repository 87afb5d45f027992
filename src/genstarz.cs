/*
 * Spawns projectile at x -8, z 10 and a random y about once per second of play.
 */
using System;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class genstarz : MonoBehaviour
{
	public float timer;
	public float timer2;
	public Transform projectile;
	public genstarz (){
		timer2 = 1;
	}
	public virtual void  Update (){
		timer = Time.time * 0.5f;
		if (timer > timer2)
		{
			var a = new Vector3(-8,UnityEngine.Random.Range(-7,-14),10);
			Instantiate(projectile,a,transform.rotation);
			// The first spawn comes after Time.time passes 2, the next after about 3.
			timer2 = timer + 0.5f;
		}
	}
	public virtual void Main (){}
}
