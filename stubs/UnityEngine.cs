// A stand-in for the Unity engine: the members that src/ and the example call, and the frame
// loop. Sound and GUI drawing print a line each.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		/// <summary>
		/// Unlike Unity's Destroy, which takes any Object, this one takes only a GameObject and
		/// just records a removal time that Engine.Frame acts on.
		/// </summary>
		public static void Destroy(GameObject gameObject, float seconds) => gameObject.destroyAt = Time.time + seconds;
	}
	public class Sprite : Object { }
	public class Texture2D : Object { }
	public class AudioClip : Object { }

	public class GameObject : Object {
		public static List<GameObject> scene = new();
		List<Component> components = new();
		public Transform transform;
		internal bool started; internal float? destroyAt;
		internal static string message;

		public GameObject(string name) { this.name = name; transform = AddComponent<Transform>(); scene.Add(this); }
		public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
		// Calls the method of that name, private or not, on each component that has one.
		public void SendMessage(string methodName, params object[] args) {
			message = methodName;
			// When no component has the method, nothing happens here, whereas Unity's SendMessage
			// by default logs an error.
			foreach (var c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, args);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public AudioSource audio => (AudioSource)GetComponent(typeof(AudioSource));
		public Light light => (Light)GetComponent(typeof(Light));
		public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}
	public class Transform : Component { public Vector3 position; }
	public class Behaviour : Component { public bool enabled = true; }
	public class MonoBehaviour : Behaviour { }
	public class Light : Behaviour { }
	public class Collider : Component { }
	public class Renderer : Component { public bool enabled = true; }
	public class SpriteRenderer : Renderer { public Sprite sprite; }
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public void Play() => Console.WriteLine("play " + clip.name);
		public void Stop() => Console.WriteLine("stop " + clip.name);
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("play " + clip.name);
	}

	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z) {
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString() => $"({x}, {y}, {z})";
	}
	public record struct Rect(float x, float y, float width, float height) {
		public override string ToString() => $"({x}, {y}, {width}, {height})";
	}
	public class Event { public static Event current = new(); public Vector2 mousePosition; }
	public static class Screen { public static bool showCursor = true; }
	public static class GUI {
		static void Print(string line) => Console.WriteLine(GameObject.message == "OnGUI" ? line : throw new ArgumentException("GUI call outside OnGUI"));
		public static void DrawTexture(Rect position, Texture2D image) => Print($"draw {image.name} {position}");
		public static void Box(Rect position, Texture2D image) => Print($"box {image.name} {position}");
	}
	public static class Time { public static float time; }

	public enum KeyCode { Alpha1, Alpha2, P, W }
	// Key and button names held in this frame and in the one before.
	public static class Input {
		internal static HashSet<string> now = new(), before = now;
		static string Name(KeyCode key) => key.ToString()[^1..].ToLower(); // Alpha1 is "1", W is "w"
		public static bool GetKey(KeyCode key) => now.Contains(Name(key));
		public static bool GetKeyDown(string name) => now.Contains(name) && !before.Contains(name);
		public static bool GetKeyDown(KeyCode key) => GetKeyDown(Name(key));
		public static bool GetKeyUp(KeyCode key) => before.Contains(Name(key)) && !now.Contains(Name(key));
		public static bool GetButtonDown(string buttonName) => GetKeyDown(buttonName);
	}

	public static class Engine {
		public static void Frame(IEnumerable<string> held) {
			(Input.before, Input.now) = (Input.now, new(held));
			foreach (var g in GameObject.scene)
				if (!g.started) { g.started = true; g.SendMessage("Start"); }
			foreach (var message in new[] { "Update", "LateUpdate", "OnGUI" })
				GameObject.scene.ForEach(g => g.SendMessage(message));
			// Time advances by a fixed 0.5 after every frame, unlike Unity, where Time.time
			// follows real elapsed time.
			Time.time += 0.5f;
			GameObject.scene.RemoveAll(g => g.destroyAt <= Time.time);
		}
	}
}
