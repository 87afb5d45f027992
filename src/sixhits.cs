/*
 * A target that counts only its first Player contact, and only while counthits2.tcn is below 3.
 * That hit stores 6 as counthits2.Counter, increments tcn, spawns prefab and turns the target
 * magenta. When tcn reaches 3, a hit target switches it to 555; at 555, every hit target spawns
 * prefab again and destroys itself.
 */
using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class sixhits : MonoBehaviour
{
	public Transform prefab;
	public Transform prefab2;
	public int d;
	public int destroy;
	public int abled;
	public virtual void Update (  )  {
		int hits = counthits2.tcn;
		if ((hits == 0) && (abled == 1)) {
			counthits2.tcn = 1;
		}
		if ((hits == 555) && (abled == 1)) {
			Instantiate(prefab, transform.position, transform.rotation);
			Destroy(gameObject);
		}
		if ((hits == 3) && (abled == 1)) {
			counthits2.tcn = 555;
		}
	}
	
	public virtual void OnTriggerEnter ( Collider other  )  {
		if (other.gameObject.CompareTag("Player")) {
			addnumber();
		}
	}
	
	public virtual void addnumber (  )  {
		int hits = counthits2.tcn;
		if ((abled == 0) && (hits < 3)) {
			counthits2.Counter = 6;
			counthits2.tcn = hits + 1;
			abled = 1;
			Instantiate(prefab, transform.position, transform.rotation);
			renderer.material.color = Color.magenta;
		}
		if ((hits == 0) && (abled == 1)) {
			counthits2.tcn = 1;
		}
	}
	
	public virtual void Main (  )  {
	}
}
