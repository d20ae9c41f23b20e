using UnityEngine;

public partial class Spinner : MonoBehaviour {
		

	void Update () {
		x+=0.001f;
		transform.rotation = Quaternion.Euler(0,0,180*x);
	}
}
