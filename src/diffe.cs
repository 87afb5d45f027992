/*
 * When a Player enters this trigger, it stores 25 under the "level" PlayerPrefs key, spawns the
 * particle, then calls m5 on the assigned menu.
 */
using UnityEngine;

[System.Serializable]
public class diffe : MonoBehaviour 
{

	public menu ScriptB; 
	public Transform particle; 
		
	 public void OnTriggerEnter(Collider other) 
     { 
     if  (other.gameObject.CompareTag("Player"))
       {
       PlayerPrefs.SetInt("level", 25);
       Instantiate(particle, transform.position, transform.rotation);
       ScriptB.m5();
       }
     }
     
     
}
