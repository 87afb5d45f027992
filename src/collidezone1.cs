/*
 * When a zone-tagged collider enters, this object's own tag is parsed as a number and added to
 * showcounter.score, prefab2 is spawned and the object is destroyed.
 */
using UnityEngine;

[System.Serializable]
public class collidezone1 : MonoBehaviour 
{
	public Transform prefab2; 
	
	 public void OnTriggerEnter(Collider other) 
     { 
      if  (other.gameObject.CompareTag("zone"))
      check();
     }
	 
	 public void check() {
	 string score;

	    // The tag doubles as the point value, so a tag of "5" adds 5.
	    score = gameObject.tag;
	    int addscore = UnityScript.Lang.UnityBuiltins.parseInt(score);
	 Instantiate(prefab2,transform.position, transform.rotation); 
     showcounter.score=showcounter.score+addscore;
     Destroy(gameObject); 	 
	 }	 
}
