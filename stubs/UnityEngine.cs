// Stand-in for the Unity engine: what it would show or do is written to the console.
using System.Collections;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine {
	public record struct Vector3(float x, float y, float z) {
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a) => a * -1;
		public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
	}
	public static class Physics { public static Vector3 gravity = new(0, -9.81f, 0); }
	public class Transform {
		public Vector3 position;
		// Nothing turns here, so a local direction is a world one.
		public Vector3 TransformDirection(Vector3 direction) => direction;
	}
	public class GameObject(string name) {
		public string name = name;
		public Transform transform = new();
		internal List<Component> components = new();
		/// <summary>
		/// This stub only prints, unlike Unity, which keeps an active state and stops updating
		/// hidden objects.
		/// </summary>
		public void SetActive(bool value) => Console.WriteLine($"{name} {(value ? "shown" : "hidden")}");
		public T AddComponent<T>() where T : Component, new() {
			components.Add(new T { gameObject = this });
			return (T)components[^1];
		}
	}
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		/// <summary>
		/// This stub throws when no such component exists, where Unity returns null.
		/// </summary>
		public T GetComponent<T>() => gameObject.components.OfType<T>().First();
	}
	public class MonoBehaviour : Component {
		internal bool started;
		public void StartCoroutine(string name) => Engine.routines.Add((IEnumerator)Call(name));
		internal object Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
	}
	public class Rigidbody : Component {
		public Vector3 velocity, force;
		/// <summary>
		/// The position is ignored, so no torque results, as it would in Unity.
		/// </summary>
		public void AddForceAtPosition(Vector3 force, Vector3 position) => this.force += force;
	}
	public class AudioSource : Component { public void Play() => Console.WriteLine("Sound played"); }
	public class WaitForSeconds(float seconds) { internal float left = seconds; }
	public enum KeyCode { Escape }
	public static class Input {
		public static KeyCode? pressed;
		public static bool GetKeyDown(KeyCode key) => pressed == key;
	}
	public static class Application {
		public static void LoadLevel(string name) => Console.WriteLine($"Level {name} loaded");
		public static void OpenURL(string url) => Console.WriteLine($"Opened {url}");
		public static void Quit() => Console.WriteLine("Quit");
	}
	/// <summary>
	/// This stub only prints and stores nothing, unlike Unity's PlayerPrefs.
	/// </summary>
	public static class PlayerPrefs { public static void SetInt(string key, int value) => Console.WriteLine($"{key} = {value}"); }
	public static class Engine {
		const float frameTime = 0.02f;
		internal static List<IEnumerator> routines = new();
		public static void Frame(List<GameObject> scene) {
			var components = scene.SelectMany(o => o.components).ToList();
			foreach (var behaviour in components.OfType<MonoBehaviour>()) {
				if (!behaviour.started) behaviour.Call("Start");
				behaviour.started = true;
				behaviour.Call("FixedUpdate");
				behaviour.Call("Update");
			}
			foreach (var routine in routines.ToList())
				if ((routine.Current is not WaitForSeconds wait || (wait.left -= frameTime) <= 0) && !routine.MoveNext()) routines.Remove(routine);
			foreach (var body in components.OfType<Rigidbody>()) {
				body.velocity += (Physics.gravity + body.force) * frameTime;
				body.transform.position += body.velocity * frameTime;
				body.force = default;
			}
			Input.pressed = null;
		}
	}
}
