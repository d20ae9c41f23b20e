using UnityEngine;

public partial class camera_script : MonoBehaviour {
	public GameObject player;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		player_platform character = player.GetComponent<player_platform>();
		
		float formula1;
		float formula2;
		float formula3;
		Vector3 move1;
		
		formula1 = character.transform.position.x;
		formula2 = character.transform.position.y + (20.0f)*Mathf.Sin(0.2617994f);
		formula3 = character.transform.position.z - (20.0f)*Mathf.Cos(0.2617994f);
		move1 = new Vector3(formula1,formula2,formula3);
		
		transform.position = move1;
	}
}
