/*
 * When this body enters a trigger tagged "stay", the body is put to sleep and held by a drag of
 * 500 for five seconds. It is then released with drag 1 and an upward push of 200.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class ap : MonoBehaviour
{
	public virtual void OnTriggerEnter ( Collider other  )  {
		if (other.gameObject.CompareTag("stay")) {
			StartCoroutine(stay());
		}
	}
	
	public virtual IEnumerator stay (  )  {
		rigidbody.Sleep();
		rigidbody.drag = 500;
		yield return new WaitForSeconds(5);
		rigidbody.drag = 1;
		rigidbody.AddForce(Vector3.up * 200);
	}
	
	public virtual void Main (  )  {
	}
}
