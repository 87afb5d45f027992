using UnityEngine;

[System.Serializable]
public class correctxplo : MonoBehaviour 
{
	 public  Transform prefab2;  
	 public  int reset=0;
	 
	 public void Update() {
	 int correct=addnumbers2.correct;
	 
	 // reset latches after the first spawn, so the effect appears once while correct stays 100;
	 // it clears when correct falls back to 0, ready for the next correct set.
	 if (correct==100 && reset==0){
	   Instantiate (prefab2, transform.position, transform.rotation);
	   reset=1;
	   }
	 if (correct==0){
	   reset=0;
	   }
	 }
}
