/*
 * Shows a Restart button that clears counthits2.tcn and highscore.ishighscore and reloads scene 0,
 * and spawns prefab once when highscore.ishighscore reaches 100.
 */
using UnityEngine;
using UnityScript;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class endgui : MonoBehaviour
{
	public Transform prefab;
	public int reset;
	public int ishighscore;
	public endgui (){
		ishighscore = highscore.ishighscore;
	}
	public virtual void  Awake (){
		// Clears spawnhilo.hiloactive as soon as this object wakes.
		spawnhilo.hiloactive = false;
	}
	public virtual void  OnGUI (){
		GUI.Box(new Rect(Screen.width / 2 - 85,220,170,90),"");
		if (GUI.Button(new Rect(Screen.width / 2 - 50,245,100,40),"Restart"))
		{
			counthits2.tcn = 0;
			highscore.ishighscore = 0;
			Application.LoadLevel(0);
		}
	}
	public virtual void  Update (){
		ishighscore = highscore.ishighscore;
		if (ishighscore == 100 && reset == 0)
		{
			print(" is highscore is 100 do congrats");
			Instantiate(prefab,transform.position,transform.rotation);
			// Any nonzero reset stops the spawn from repeating each frame while ishighscore stays
			// 100.
			this.reset = 999;
		}
	}
	public virtual void Main (){}
}
