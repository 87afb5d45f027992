/*
 * A pickup for the Player. On touch it spawns prefab, plays its sound and sets
 * spawnhilo.hiloactive for five seconds, unless endy was called first. It then shrinks away and is
 * destroyed.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class hilotc : MonoBehaviour {
	public bool endit;
	public bool away;
	[System.NonSerialized]
	public static int Previous;
	[System.NonSerialized]
	public static int Current;
	public float ss;
	public Transform mytransform;
	public int enable;
	public Transform prefab;

	public hilotc() {
		ss = 0.5f;
	}

	static hilotc() {
	}

	public virtual void Awake () {
		mytransform = transform;
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			UnityEngine.Object.Instantiate(prefab, transform.position, transform.rotation);
			audio.Play();
			StartCoroutine(hilo());
		}
	}

	public virtual IEnumerator hilo () {
		// away drives the shrink in Update, and the object stays alive through the whole
		// five-second wait even after it has shrunk.
		away = true;
		if (!endit) {
			spawnhilo.hiloactive = true;
		}
		print("do hilo");
		yield return new WaitForSeconds(5f);
		spawnhilo.hiloactive = false;
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void endy () {
		endit = true;
	}
	
	public virtual void Update () {
		if (away) {
			// Scale falls by 0.1 per frame from 0.5, so after roughly five frames ss is at or
			// below zero and away turns off.
			ss -= 0.1f;
			mytransform.localScale = new Vector3(ss, ss, ss);
		}
		if (ss <= 0) {
			away = false;
		}
	}
}
