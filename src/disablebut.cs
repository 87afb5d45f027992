/*
 * While the static disable flag is 1, Update starts a coroutine that moves this object to z -800
 * and clears the flag one second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class disablebut : MonoBehaviour 
{
	 
	public static int disable=0;
	 
	 public void Update() {
	 
	 if (disable==1)
        StartCoroutine(disabler());
	 
	 }

	public IEnumerator disabler() {
	
	transform.position = new Vector3 (0, 0, -800); 
	yield return new WaitForSeconds (1); 
	disable=0;
	}
}
