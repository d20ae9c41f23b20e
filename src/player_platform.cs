/*
 * Moves the character with its own physics. Input accelerates it sideways and gravity pulls it
 * down. Raycasts against layer 8 zero a blocked axis. Speed is then clamped to ±20 and applied.
 */
using UnityEngine;

public partial class player_platform : MonoBehaviour {
	float gravity, friction, acceleration, mass;
	int layerMask;
	Vector3 speed;

	public player_platform() {
		gravity = 3f;
		friction = 0.6f;
		acceleration = 15f;
		mass = 5.0f;
		// Raycasts hit only layer 8.
		layerMask = 1 << 8;
		speed = new Vector3(0f,0f,0f);
	}

	void Update () {
		float deltaTime = Time.deltaTime;
		if(speed.x < 10 && Input.GetAxis("Horizontal") > 0) {
			// Reversing from leftward motion pushes harder: at speed.x = -6 the factor is 3, not
			// 1.
			speed.x += Mathf.Max(1, -1f*speed.x /2) * acceleration * deltaTime;
		}
		if(-10 < speed.x && Input.GetAxis("Horizontal") < 0) {
			speed.x += Mathf.Min(-1f, -1f*speed.x /2) * acceleration * deltaTime;
		}
		if(Input.GetAxis("Horizontal") == 0 &&  speed.x != 0) {
			// With no input, speed shrinks toward zero at 30 units per second.
			speed.x -= ((speed.x)/Mathf.Abs(speed.x))* 2  * acceleration * deltaTime;
		}
		if(Input.GetKeyDown (KeyCode.UpArrow) && Physics.Raycast(transform.position,(new Vector3(0, -1, 0)),Mathf.Max(speed.y * deltaTime,1),(layerMask))) {
			transform.Translate(new Vector3(0, 0.3f, 0));
			speed.y+=18;
		}
		// 5*3²/2 = 22.5 units per second each second.
		speed+=new Vector3(0, -1f*mass*Mathf.Pow(gravity,2)/2 * deltaTime,0);
		// Rays are at least one unit long.
		if(Physics.Raycast(transform.position,(new Vector3(0, -1, 0)),Mathf.Max(speed.y*deltaTime,1),layerMask)){
			speed.y=0;
		}
		if(Physics.Raycast(transform.position, new Vector3(Input.GetAxis("Horizontal"),0,0),Mathf.Max(speed.x*deltaTime, 1),layerMask)){
			speed.x=0;
		}
		
		if (speed.x > 0){
			speed.x = Mathf.Min(speed.x,20f);
		}
		if (speed.x < 0){
			speed.x = Mathf.Max(speed.x,-20f);
		}
		if (speed.y > 0){
			speed.y = Mathf.Min(speed.y,20f);
		}
		if (speed.y < 0){
			speed.y = Mathf.Max(speed.y,-20f);
		}
		// Translate defaults to local space, so movement follows the object's rotation.
		transform.Translate(speed*deltaTime);
	}
}
