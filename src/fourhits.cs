/*
 * Counts this target once when the Player enters its trigger, raising the shared counthits2.tcn;
 * after three counted targets, each target with abled set spawns prefab and destroys itself.
 */
using System;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class fourhits : MonoBehaviour
{
	public Transform prefab;
	public Transform prefab2;
	public int d;
	public int destroy;
	public int abled;
	public virtual void  Update (){
		var a = counthits2.tcn;
		if (a == 0 && abled == 1)
		{
			counthits2.tcn = 1;
		}
		if (a == 555 && abled == 1)
		{
			Instantiate(prefab,transform.position,transform.rotation);
			Destroy(gameObject);
		}
		// Rewrites 3 to 555 after the 555 check above, so spawning and destroying happen on a
		// later Update.
		if (a == 3 && abled == 1)
		{
			counthits2.tcn = 555;
		}
	}
	public virtual void OnTriggerEnter ( Collider other  ){
		if ( other.gameObject.CompareTag ( "Player" ) )
		{
			addnumber ( ) ;
		}
	}
	public virtual void addnumber (){
		var a = counthits2.tcn;
		// Each target counts once, and only while tcn is below 3. Counter keeps the last hit
		// value, here 4.
		if ( ! ( this . abled != 0 ) && a < 3 )
		{
			counthits2.Counter = 4;
			// Three hits move tcn from 0 to 1, 1 to 2 and 2 to 3.
			counthits2.tcn = ( a + 1 );
			this . abled = 1;
			Instantiate ( prefab , transform.position , transform.rotation ) ;
			renderer.material.color = Color.magenta;
		}
		if (a == 0 && abled == 1)
		{
			counthits2.tcn = 1;
		}

	}
	public virtual void Main (){}
}
