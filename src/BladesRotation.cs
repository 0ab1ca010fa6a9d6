/*
 * Spins this object 20 degrees around its local Y axis each frame.
 */
using UnityEngine;

public class BladesRotation : MonoBehaviour 
{
	void Start () 
	{
		
	}
	void Update () 
	{
		transform.Rotate (0, 20, 0);
	}
}
