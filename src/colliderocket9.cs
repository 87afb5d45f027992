/*
 * When an object tagged rocket enters this trigger while rocket.gas equals 1, it spawns prefab2
 * here, adds 9 to showcounter.score and destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class colliderocket9 : MonoBehaviour 
{
	public Transform prefab2; 
	
	 public void OnTriggerEnter(Collider other) 
     { 
     if  (other.gameObject.CompareTag("rocket"))
      check();
     }
	 
	 public void check() {
	 
	 int gas=rocket.gas;
	 
	 if (gas==1){
	 Instantiate(prefab2,transform.position, transform.rotation); 
     showcounter.score=showcounter.score+9;
     Destroy(gameObject);
     }
	 }
}
