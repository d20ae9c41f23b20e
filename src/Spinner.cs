/*
 * Turns the object about z by 0.18 degrees per frame.
 */
using UnityEngine;

public partial class Spinner : MonoBehaviour {
	float x;

	void Update () {
		x+=0.001f;
		transform.rotation = Quaternion.Euler(0,0,180*x);
	}
}
