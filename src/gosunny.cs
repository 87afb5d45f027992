/*
 * Runs a recurring event that shares the static sunenable gate across all instances. When more
 * than Limit seconds have passed and the gate is 0, Update closes the gate, pushes Limit 25
 * seconds ahead and either plays this object's left or right animation, which reopens the gate, or
 * calls blingyscript.play. A Player touch spawns prefab, calls scriptb.yay and settles the
 * animation on a one-frame idle clip.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class gosunny : MonoBehaviour {
	public int randy;
	public int randa;
	[System.NonSerialized]
	public static int sunenable;
	public Transform prefab;
	public Transform prefab2;
	public int t;
	public int Limit;
	public sunyay scriptb;
	public goblingy blingyscript;

	public gosunny() {
		// Fields are still zero here, so Limit starts at 5 and the first event waits until more
		// than 5 whole seconds have passed.
		Limit = t + 5;
	}

	static gosunny() {
	}

	public virtual void Awake () {
		randy = UnityEngine.Random.Range(0, 10);
	}
	
	public virtual void Update () {
		t = (int) Time.time;
		if (t > Limit && sunenable == 0) {
			Limit = t + 25;
			// The gate is closed before check runs, so no further event starts until play sets
			// sunenable back to 0.
			sunenable = 100;
			check();
		}
	}

	public virtual void play () {
		renderer.enabled = true;
		sunenable = 0;
		randy = UnityEngine.Random.Range(0, 10);
		// randy is 0 to 9: values 0 to 5 play left (6 in 10) and values 6 to 9 play right.
		if (randy <= 5) {
			animation["left"].speed = 0.7f;
			animation.Play("left");
			print("played left");
		}
		if (randy > 5) {
			animation["right"].speed = 0.7f;
			animation.Play("right");
			print("played right");
		}
	}

	public virtual void OnTriggerEnter ( Collider other  ) {
		if (other.gameObject.CompareTag("Player")) {
			UnityEngine.Object.Instantiate(prefab, transform.position, transform.rotation);
			StartCoroutine(endsunny());
		}
	}

	public virtual void check () {
		randa = UnityEngine.Random.Range(0, 10);
		if (randa <= 5) {
			this.play();
		}
		if (randa > 5) {
			blingyscript.play();
		}
	}

	public virtual void end () {
		renderer.enabled = false;
		animation.AddClip(animation.clip,"idle",0,1);
		animation.Play("idle");
	}

	public virtual IEnumerator endsunny () {
		scriptb.yay();
		animation.Stop();
		yield return new WaitForSeconds(0.5f);
		animation.AddClip(animation.clip,"idle",0,1);
		animation.Play("idle");
	}
}
