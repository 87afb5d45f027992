/*
 * Flies a rocket while time2.rocket is 100: it grows, slides along local x as move keeps falling,
 * and spins unless the up key has set gas. goback parks it again twelve seconds after
 * time2.startrocket, or once move drops below -15. On the second xplo increment after flight,
 * goback also spawns prefab2.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class rocket : MonoBehaviour
{
	public int s;
	public Transform mytransform;
	public emmy scriptb;
	public AudioClip snare;
	public AudioClip zoosh;
	public int t;
	public int hasplayed;
	[NonSerialized]
	public static float xplo;
	public Transform prefab2;
	public float Speed;
	public int roto;
	public float move;
	[NonSerialized]
	public static int gas;
	public int xx;
	public int yy;
	public rocket (  )  {
		roto = 100;
		xx = -5;
		yy = -14;
	}
	
	public virtual void Awake (  )  {
		mytransform = transform;
		int rand = UnityEngine.Random.Range(-5, 25);
		gas=0;
		mytransform.position = new Vector3(-29, -23, 24);
	}
	
	public virtual void Update (  )  {
		t = (int)(Time.time);
		int begin = time2.begin;
		// Truncated to whole seconds; for example, a startrocket of 30.7 gives an endtime of 42.
		int endtime = (int)(time2.startrocket + 12);
		int state = time2.rocket;
		if (t > endtime) {
			goback();
		}
		if (move < -15) {
			if (state == 100) {
				xx=-29;
				yy=-23;
				goback();
			}
		}
		if (state == 0) {
			gas=0;
			roto=0;
			mytransform.position = new Vector3(-29, -23, 24);
		}
		// begin is a one-shot signal: play the snare, pick a random spot with x in -5..24 and y in
		// -14..2, restart growth at 0, then clear the signal.
		if (begin == 1) {
			audio.PlayOneShot(snare);
			xx = UnityEngine.Random.Range(-5, 25);
			yy = UnityEngine.Random.Range(-14, 3);
			time2.begin=0;
			s=0;
		}
		if (Input.GetKey("up")) {
			gas=1;
		}
		if (state == 100) {
			xplo=1;
			mytransform.localPosition = new Vector3(xx, yy, 0);
			mytransform.localScale = new Vector3(s, s, 10);
			mytransform.Translate(move, 0, 0);
			// After goback, Speed is 0, so move stays put until gas sets Speed to 7.
			move -= Speed * Time.deltaTime;
			mytransform.Rotate(Vector3.forward * Time.deltaTime * roto * 2);
		}
		// The first frame move is negative starts emmy's coroutine and plays zoosh; hasplayed
		// blocks repeats until goback.
		if (move < 0) {
			if (hasplayed == 0) {
				StartCoroutine(scriptb.emmytrue());
				audio.PlayOneShot(zoosh);
				hasplayed=1;
			}
		}
		// Grows by 5 per frame until it reaches 150.
		if (s < 150 && state == 100) {
			s += 5;
		}
		if (gas == 1 && state == 100) {
			Speed = 7;
			roto=0;
		}
		if (gas == 0 && state == 100) {
			roto=100;
		}
	}
	
	public virtual void goback (  )  {
		xplo += 1;
		if ((xplo == 2) && (xx != -29)) {
			print("xplo now from rocket" + xplo);
			Instantiate(prefab2, transform.position, transform.rotation);
		}
		xx=-29;
		yy=-23;
		time2.rocket=0;
		gas=0;
		move=0;
		roto=0;
		Speed=0;
		hasplayed=0;
	}
	
	public virtual void Main (  )  {
	}
	
	static rocket (  )  {
	}
}
