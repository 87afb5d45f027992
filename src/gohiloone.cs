using System;
using UnityEngine;
using UnityScript;
using Boo.Lang;
using UnityScript.Lang;
[System.Serializable]
public class gohiloone : MonoBehaviour
{
	public Transform prefab;
	public Transform prefab2;
	public bool activate;
	public virtual void  Update (){
		// While the round is active, each frame freezes the body with heavy drag and schedules
		// sendaway 5 seconds later.
		if (spawnhilo.hiloactive)
		{
			Invoke("sendaway",5);
			activate = true;
			rigidbody.Sleep();
			rigidbody.drag = 500;
			var Red = new Color(0.5f,0,1,1);
			renderer.material.color = Red;
		}
		// Outside the round, Previous is reset to 0 every frame, so the next round starts from
		// zero.
		if (! spawnhilo.hiloactive)
		{
			activate = false;
			hilotc.Previous = 0;
			resetcolor();
		}
	}
	/// <summary>
	/// Restores normal drag and pushes the body downward.
	/// </summary>
	public virtual void sendaway (){
		rigidbody.drag = 1;
		rigidbody.AddForce(Vector3.up * -1);
	}
	public virtual void check (){
		// Hits count only while the round is active.
		if (activate)
		{
			addnumber();
		}
	}
	public virtual void OnTriggerEnter ( Collider other  ){
		if ( other.gameObject.CompareTag ( "Player" ) )
		{
			check ( ) ;
		}
	}
	public virtual void resetcolor (){
		if (renderer.material.color == new Color(0.5f,0,1,1))
		{
			renderer.material.color = Color.white;
		}
	}
	public virtual void addnumber (){
		//  this hilotc class assesses the current with the previous number.
		// if the current integer number is > than previous number, 
		// then add the second number onto the score and make this second number the previous.
		// and destroy this game object.
		hilotc.Current = UnityBuiltins.parseInt(gameObject.tag);
		// Equal values count as ascending. With Previous at 3, a tag of 5 scores 5 and becomes
		// Previous. A tag of 2 then spawns prefab2 and scores nothing.
		if (hilotc.Current >= hilotc.Previous)
		{
			showcounter . score += hilotc.Current;
			hilotc.Previous = hilotc.Current;
			Instantiate(prefab,transform.position,transform.rotation);
			Destroy(gameObject);
		}
		if (hilotc.Current < hilotc.Previous)
		{
			Instantiate(prefab2,transform.position,transform.rotation);
			Destroy(gameObject);
		}
	}
	public virtual void Main (){}
}
