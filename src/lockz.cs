/*
 * Turns the object once on Awake, then pins its z to 4.4 every frame, the same depth the spawners
 * use.
 */
using UnityEngine;

[System.Serializable]
public class lockz : MonoBehaviour {
	public Transform mytransform;

	public lockz() {
	}

	public virtual void Awake () {
		mytransform = transform;
		mytransform.Rotate(90, 0, 180);
	}

	public virtual void Update () {
		var position = mytransform.position;
		position.z = 4.4f;
		mytransform.position = position;
	}
}
