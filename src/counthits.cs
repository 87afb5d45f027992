/*
 * Counts trigger hits from objects tagged "1" through "10" in the shared static tcn, which
 * collidetc reads, and stores the latest tag's number in Counter.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class counthits : MonoBehaviour 
{
	 // script with counter that controls how many coll were made

	 public static int tcn;
	 /// <summary>
	 /// Counter is only overwritten by later hits and is never reset in this class.
	 /// </summary>
	 public static int Counter;
	 public static int tclimit=2;

	 /// <summary>
	 /// Unity runs an IEnumerator OnTriggerEnter as a coroutine, which lets the reset below wait.
	 /// </summary>
	 public IEnumerator OnTriggerEnter(Collider other)
	 {
	 // The tags are distinct strings, so at most one branch matches per call and tcn grows by at
	 // most 1.
	 if (other.gameObject.CompareTag("1")) {
	   Counter=1;
	   tcn++;
	   print("hit   1   :  "+tcn);
	   }
	 if (other.gameObject.CompareTag("2")) {
	   tcn++;
	   print("hit  2------- ");
	   Counter=2;
	   }
	 if (other.gameObject.CompareTag("3")) {
	   tcn++;
	   print("hit  3------- ");
	   Counter=3;
	   }
	 if (other.gameObject.CompareTag("4")) {
	   tcn++;
	   print("hit  4------- ");
	   Counter=4;
	   }
	 if (other.gameObject.CompareTag("5")) {
	   tcn++;
	   print("hit  4------- ");
	   Counter=5;
	   }
	 if (other.gameObject.CompareTag("6")) {
	   tcn++;
	   print("hit  4------- ");
	   Counter=6;
	   }
	 if (other.gameObject.CompareTag("7")) {
	   tcn++;
	   print("hit  4------- ");
	   Counter=7;
	   }
	 if (other.gameObject.CompareTag("8")) {
	   tcn++;
	   print("hit  4------- ");
	   Counter=8;
	   }
	 if (other.gameObject.CompareTag("9")) {
	   tcn++;
	   print("hit  4------- ");
	   Counter=9;
	   }
	 if (other.gameObject.CompareTag("10")) {
	   tcn++;
	   print("hit  4------- ");
	   Counter=10;
	   }
	 // For example, hits tagged 2, 7 and 1 bring tcn to 3, so after 0.1 seconds it returns to 0.
	 if (tcn==3) {
	   yield return new WaitForSeconds(0.1f);
	   tcn=0;
	   print("tcn reset---------------------");
	   }
	 }
}
