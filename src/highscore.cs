/*
 * Loads the stored best score and player name on wake. Each frame it saves showcounter's score
 * whenever that score beats the loaded best, and raises the static ishighscore flag.
 */
using UnityEngine;

[System.Serializable]
public class highscore : MonoBehaviour {
	public int check;
	[System.NonSerialized]
	public static int ishighscore;
	[System.NonSerialized]
	public static int gethighscore;
	[System.NonSerialized]
	public static string hsname;

	public highscore() {
	}

	static highscore() {
	}

	public virtual void Awake () {
		hsname = PlayerPrefs.GetString("hsname");
		ishighscore = 0;
		hsname = PlayerPrefs.GetString("hsname");
		gethighscore = PlayerPrefs.GetInt("highscore");
		if (PlayerPrefs.HasKey("hsname")) {
			check = 1;
		}
		// GetInt gives 0 for a missing key, so on a first run 25 is the score to beat.
		if (gethighscore == 0) {
			gethighscore = 25;
		}
		if (check == 0) {
			hsname = "Sam";
		}
	}
	
	public virtual void Update () {
		int score = showcounter.score;
		if (score > gethighscore) {
			PlayerPrefs.SetInt("highscore", score);
			ishighscore = 100;
		}
	}
}
