/*
 * Shows a button labelled with the player name. Tapping it opens the on-screen keyboard, and its
 * text is copied back and saved as hsname, which highscore reads.
 */
using UnityEngine;

[System.Serializable]
public class keyboard : MonoBehaviour {
	[System.NonSerialized]
	public static string inputText = "Sam";
	private iPhoneKeyboard bt;

	public keyboard() {
	}

	public virtual void Awake () {
		var position = transform.position;
		position.x = 0.54f;
		position.y = -9.8f;
		transform.position = position;
	}

	public virtual void OnGUI () {
		if (GUI.Button(new Rect(Screen.width / 2 - 100, 395, 200, 32), inputText)) {
			bt = iPhoneKeyboard.Open(inputText);
		}
		if (bt != null) {
			inputText = bt.text;
		}
		PlayerPrefs.SetString("hsname", inputText);
	}
}
