/*
 * Holds static tcn and Counter fields with no behaviour of its own.
 */
using UnityEngine;

[System.Serializable]
public class counthits2 : MonoBehaviour 
{
	public static int tcn;
	public static int Counter;
}
