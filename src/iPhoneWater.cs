/*
 * Registers this object as water on the main camera's RenderWater, adding that component if it is
 * missing, and then removes itself.
 */
using System;
using UnityEngine;

[Serializable]
public class iPhoneWater : MonoBehaviour
{
	public Shader  depthShader ;

	public  void Awake ()
	{
		if ((RenderWater)Camera.main.GetComponent(typeof(RenderWater))) 
		{
			RenderWater renderWater  =  (RenderWater)Camera.main.gameObject.GetComponent(typeof(RenderWater));
			GameObject[] properWater  =  renderWater.water;
			// Grows the array by one slot. For example, two entries become three, with this object
			// at index 2.
			renderWater.water = new GameObject[properWater.Length + 1];
			Array.Copy(properWater, renderWater.water, properWater.Length);
			renderWater.water[properWater.Length] = gameObject;
		}
		else
		{
			RenderWater renderWater  =  (RenderWater)Camera.main.gameObject.AddComponent(typeof(RenderWater));
			// The depth shader is handed over only when this code creates the component.
			renderWater.depthShader = depthShader;
			renderWater.water = new GameObject[1];
			renderWater.water[0] = gameObject;
		}
		// Removes only this component, so the water object stays.
		Destroy(this);
	}
}
