/*
 * Acts on trigger contacts by tag: an object tagged "1" loads the "test" scene, and one tagged "2"
 * opens a store page.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class tcad : MonoBehaviour
{
	public virtual void OnTriggerEnter ( Collider other  )  {
		if (other.gameObject.tag == "1") {
			Application.LoadLevel("test");
		}
		if (other.gameObject.tag == "2") {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.arcadegame");
		}
	}
	
	public virtual void Main (  )  {
	}
}
