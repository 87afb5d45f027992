/*
 * Plays a randomly chosen left or right animation from play; on Player contact it adds 20 to
 * showcounter.score, plays audio, spawns prefab, hides itself and falls back to an idle clip.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class goblingy : MonoBehaviour
{
	public int randy;
	[System.NonSerialized]
	public static int sunenable;
	public Transform prefab;
	public Transform prefab2;
	public int t;
	public int Limit;
	public ap other;
	public goblingy (){
		Limit = t + 5;
	}
	static goblingy (){
	}
	public virtual void  Awake (){
		randy = UnityEngine.Random.Range(0,10);
	}
	public virtual void play (){
		renderer.enabled = true;
		gosunny.sunenable = 0;
		randy = UnityEngine.Random.Range(0,10);
		// randy runs from 0 to 9, so 0 to 5 picks left (six values) and 6 to 9 picks right.
		if (randy <= 5)
		{
			animation["left"].speed = 0.7f;
			animation.Play("left");
			print("played left");
		}
		if (randy > 5)
		{
			animation["right"].speed = 0.7f;
			animation.Play("right");
			print("played right");
		}
	}
	public virtual void OnTriggerEnter ( Collider other  ){
		if ( other.gameObject.CompareTag ( "Player" ) )
		{
			showcounter . score += 20;
			audio.Play();
			Instantiate ( prefab , transform.position , transform.rotation ) ;
			StartCoroutine(endsunny());
		}
	}
	public virtual IEnumerator endsunny (){
		renderer.enabled = false;
		// This other is the ap field set on the component, not the Collider parameter; its stay
		// coroutine runs while this one waits.
		StartCoroutine(other.stay());
		animation.Stop();
		yield return new WaitForSeconds(0.5f);
		animation.AddClip(animation.clip,"idle",0,1);
		animation.Play("idle");
	}
	public virtual void Main (){}
}
