/*
 * Every 11th frame reads pause4.pp. At 1 it pauses this audio, and at 0 or at 2 and above it
 * resumes the audio if it was the one that paused it. Counting frames keeps this working while
 * timeScale is 0.
 */
using UnityEngine;

[System.Serializable]
public class pauseaudio : MonoBehaviour {
	public int t;
	public int enable;

	public pauseaudio() {
	}

	public virtual void Update () {
		t++;
		if (t > 10) {
			t = 0;
			check();
		}
	}

	public virtual void check () {
		int paused = pause4.pp;
		if (paused == 1) {
			enable = 1;
			audio.Pause();
		}
		if (paused >= 2 && enable == 1) {
			enable = 0;
			audio.Play();
		}
		if (paused == 0 && enable == 1) {
			enable = 0;
			audio.Play();
		}
	}
}
