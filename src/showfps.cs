/*
 * Shows frames per second as 1 divided by smoothDeltaTime, to one decimal place; for example, 0.02
 * seconds gives 50.0.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class showfps : MonoBehaviour
{
	public virtual void Update (  )  {
		float fps = 1;
		fps /= Time.smoothDeltaTime;
		guiText.text = fps.ToString("#,##0.0");
	}
	
	public virtual void Main (  )  {
	}
}
