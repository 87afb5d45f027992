using System;
using UnityEngine;
using Boo.Lang;

[Serializable]
public class secondhits : MonoBehaviour
{
	public Transform prefab;
	public Transform prefab2;
	public int d;
	public int destroy;
	public int abled;
	public virtual void Update (  )  {
		// Any hit target reacts to the shared count: 0 is raised to 1, 3 becomes 555 on the next
		// frame, and 555 makes the target spawn its prefab and remove itself.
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
	
	/// <summary>
	/// Only an unhit target counts, and only while the shared count is below 3. It stores the
	/// value 2 as the counter, then turns magenta.
	/// </summary>
	public virtual void addnumber (  )  {
		int hits = counthits2.tcn;
		if ((abled == 0) && (hits < 3)) {
			counthits2.Counter = 2;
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
