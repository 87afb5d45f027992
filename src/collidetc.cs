/*
 * Each trigger entry refreshes tcn from counthits.tcn and logs it, but only a Player-tagged
 * collider spawns the prefab at this object's pose.
 */
using UnityEngine;

[System.Serializable]
public class collidetc : MonoBehaviour 
{
	 public Transform prefab; 
	 
	 /// <summary>
	 /// This initializer reads the static only once, when the component is created.
	 /// </summary>
	 public int tcn=counthits.tcn;
	 
	 public void OnTriggerEnter(Collider other) 
     {
     tcn=counthits.tcn;
     print("tcn in sphhhhhhhhhhere"+tcn);
     if (other.gameObject.CompareTag("Player")) 
     Instantiate (prefab, transform.position, transform.rotation); 
	}	 
}
