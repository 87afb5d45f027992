/*
 * When a whale-tagged collider enters this trigger, it spawns prefab2 at this object's position
 * and rotation, then destroys this object.
 */
using UnityEngine;

[System.Serializable]
public class collidewhale : MonoBehaviour 
{
	public Transform prefab2; 
	
	public void OnTriggerEnter (Collider other) 
     { 
     if  (other.gameObject.CompareTag("whale"))
       {
       Instantiate(prefab2,transform.position, transform.rotation); 
       Destroy(gameObject); 
       }
     }
     
     
}
