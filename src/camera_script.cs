/*
 * Each frame, sets the camera's position to a fixed offset above and behind the player, with no
 * smoothing.
 */
using UnityEngine;

public partial class camera_script : MonoBehaviour {
	public GameObject player;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		player_platform character = player.GetComponent<player_platform>();
		
		float x;
		float y;
		float z;
		Vector3 position;
		
		x = character.transform.position.x;
		// The offset is 20 units at 15 degrees (0.2617994 rad): about 5.18 up and 19.32 back.
		y = character.transform.position.y + (20.0f)*Mathf.Sin(0.2617994f);
		z = character.transform.position.z - (20.0f)*Mathf.Cos(0.2617994f);
		position = new Vector3(x,y,z);
		
		transform.position = position;
	}
}
