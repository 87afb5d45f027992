/*
 * On contact with the Player, the shared disablebut.disable flag is set to 1 and the particle
 * prefab spawns here. Scene "123pophd" loads one second later.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class playlevel : MonoBehaviour
{
	public Transform particle;
	public virtual void  OnTriggerEnter ( Collider other  )  {
		if (other.gameObject.CompareTag("Player")) {
			disablebut.disable=1;
			Instantiate(particle, transform.position, transform.rotation);
			StartCoroutine(play());
		}
	}
	
	public virtual IEnumerator play (  )  {
		yield return new WaitForSeconds(1);
		Application.LoadLevel("123pophd");
	}
	
	public virtual void Main (  )  {
	}
}
