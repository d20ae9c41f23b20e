// Plays the Unity host's part for the scripts in src/: builds a scene, runs one frame a typed key.
using UnityEngine;

// Layer 8 is the only layer the player's raycasts test against.
new GameObject { layer = 8 }.transform.localScale = new Vector3(20, 1, 1);
new GameObject { layer = 8 }.transform.position = new Vector3(5, 1, 0);
GameObject player = new GameObject();
player.transform.position = new Vector3(0, 3, 0);
player.AddComponent<player_platform>();
GameObject camera = new GameObject();
camera.AddComponent<camera_script>().player = player;
GameObject light = new GameObject();
light.AddComponent<light_script>();
GameObject spinner = new GameObject();
spinner.AddComponent<Spinner>();

int key;
// Every character, newline included, runs one frame; the newline frame sees no key held.
while ((key = Console.Read()) != -1) {
	Input.horizontal = key == 'd' ? 1 : key == 'a' ? -1 : 0;
	Input.upArrow = key == 'w';
	foreach (GameObject gameObject in GameObject.all)
		gameObject.SendMessage("Update");
	Console.WriteLine($"player {player.transform.position} camera {camera.transform.position} light {light.transform.rotation.eulerAngles} spinner {spinner.transform.rotation.eulerAngles}");
}
