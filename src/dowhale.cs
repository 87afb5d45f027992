/*
 * Every fifth frame samples time2.whale and a random x; while the sample is 100, each frame moves
 * the object to that x, plays its animation and clears time2.whale.
 */
using UnityEngine;

[System.Serializable]
public class dowhale : MonoBehaviour 
{
	
	 public int loop=0;
	 
	 public int t = 0;
     
     public float xx = 5; 
     
     public int whale=0;

	
	public void awake () {
     }
	

	public void Update () {
	loop=loop+1;
	if (loop==5)
	check();
	
	if (whale==100){
	print(xx);
	Vector3 pos=transform.localPosition;
	pos.x=xx;
	transform.localPosition=pos;
	GetComponent<Animation>().Play(); 
	time2.whale=0;
	}
	}
	
	public void check () {
	whale=time2.whale;
	// With int arguments, Range excludes the maximum, so xx is a whole number from -2 to 4.
	xx=Random.Range(-2,5);
	loop=0;
	
	}
     


}
