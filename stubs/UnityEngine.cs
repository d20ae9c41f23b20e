// Stand-in for the Unity engine: only what the scripts in src/ call and Program.cs needs to host them.
global using Mathf = System.MathF;
using System.Reflection;
namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}
	public struct Quaternion {
		public Vector3 eulerAngles;
		public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
	}
	public static class Time {
		/// <summary>
		/// Fixed here, unlike Unity, where deltaTime is the measured time of the last frame.
		/// </summary>
		public static float deltaTime = 0.02f;
	}
	public enum KeyCode { UpArrow }
	public static class Input {
		public static float horizontal;
		public static bool upArrow;
		/// <summary>
		/// The axis name is ignored here; Unity returns the named axis's own value.
		/// </summary>
		public static float GetAxis(string axisName) => horizontal;
		public static bool GetKeyDown(KeyCode key) => upArrow;
	}
	public class Transform {
		public Vector3 position, localScale = new Vector3(1, 1, 1);
		public Quaternion rotation;
		public void Translate(Vector3 translation) => position += translation;
	}
	public class MonoBehaviour {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}
	public class GameObject {
		public static List<GameObject> all = new List<GameObject>();
		public Transform transform = new Transform();
		public int layer;
		List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		public GameObject() { all.Add(this); }
		public T AddComponent<T>() where T : MonoBehaviour, new() {
			T script = new T { gameObject = this };
			scripts.Add(script);
			return script;
		}
		public T GetComponent<T>() => scripts.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Only non-public instance methods are found, unlike Unity, which also calls public ones.
		/// </summary>
		public void SendMessage(string methodName) {
			foreach (MonoBehaviour script in scripts)
				script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
		}
	}
	public static class Physics {
		public static bool Raycast(Vector3 origin, Vector3 direction, float maxDistance, int layerMask) {
			if (direction.Equals(new Vector3())) return false;
			foreach (GameObject box in GameObject.all) {
				Vector3 center = box.transform.position, size = box.transform.localScale;
				float near = 0, far = maxDistance;
				void Slab(float o, float d, float c, float s) {
					float a = (c - s / 2 - o) / d, b = (c + s / 2 - o) / d;
					near = Mathf.Max(near, Mathf.Min(a, b));
					far = Mathf.Min(far, Mathf.Max(a, b));
				}
				Slab(origin.x, direction.x, center.x, size.x);
				Slab(origin.y, direction.y, center.y, size.y);
				Slab(origin.z, direction.z, center.z, size.z);
				if ((layerMask >> box.layer & 1) == 1 && near <= far) return true;
			}
			return false;
		}
	}
}
