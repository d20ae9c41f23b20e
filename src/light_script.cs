/*
 * Sweeps the object's rotation back and forth at 5 degrees per second: pitch between about 1 and
 * 50, yaw between 150 and 210.
 */
using UnityEngine;

public partial class light_script : MonoBehaviour {
	float x, y;
	bool ver, hor;

	public light_script (){
		y = 150;
	}
	
	// Update is called once per frame
	void Update () {
		if(x<50 && !ver){
			x+=5*Time.deltaTime;
		}
		if(x>1 && ver){
			x-=5*Time.deltaTime;
		}
		if(y<210 && !hor){
			y+=5*Time.deltaTime;
		}
		if(y>150 && hor){
			y-=5*Time.deltaTime;
		}
		// Direction flips only after a bound is passed.
		if(x>50 && !ver){
			ver = true;
		}
		if(x<1 && ver){
			ver = false;
		}
		if(y>210 && !hor){
			hor = true;
		}
		if(y<=150 && hor){
			hor = false;		
		}
		transform.rotation = Quaternion.Euler(x, y, 180);
	}
}
