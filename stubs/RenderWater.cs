// Stand-in for the standard assets' water renderer: it holds the water surfaces and the depth
// shader that are handed to it, and draws nothing.
using UnityEngine;

public class RenderWater : MonoBehaviour {
	public GameObject[] water;
	public Shader depthShader;
}
