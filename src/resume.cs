/*
 * Draws a Resume button; clicking it restores normal time scale, clears pause4.pp and destroys
 * this menu object.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class resume : MonoBehaviour
{
	public virtual void OnGUI (  )  {
		GUI.Box(new Rect(Screen.width/2-75, 75, 150, 50),string.Empty);
		if (GUI.Button(new Rect(Screen.width/2-40, 90, 80, 20), "Resume")) {
			Time.timeScale = 1;
			pause4.pp=0;
			Destroy(gameObject);
		}
	}
	
	public virtual void Main (  )  {
	}
}
