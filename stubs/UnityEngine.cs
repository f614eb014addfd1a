// Stand-in for the game engine's core types (namespace UnityEngine). The engine itself is not
// rebuilt: these hold only the members that the scripts in src/ call, doing that work in memory.
// Rendering, physics and scene files do not exist here; EngineHost.cs plays the engine's frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// Base of every engine object. A destroyed object compares equal to null and is false as a bool.
	/// </summary>
	public class Object
	{
		public string name { get; set; }
		internal bool destroyed;

		static bool IsNull(Object o) => (object)o == null || o.destroyed;

		public static bool operator ==(Object a, Object b) => IsNull(a) || IsNull(b) ? IsNull(a) && IsNull(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !IsNull(o);
		public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;
		public override int GetHashCode() => base.GetHashCode();
		public override string ToString() => name;

		/// <summary>
		/// Clones a GameObject with copies of its components, placed at position.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject source = (GameObject)original;
			if (!source)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.SetActive(source.activeSelf);
			copy.transform.position = position;
			foreach (Component component in source.components.Where(c => !(c is Transform)))
				copy.Attach(component.Clone());
			return copy;
		}

		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void Destroy(Object obj) {
			if (obj)
				EngineHost.toDestroy.Add(obj);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		public Transform transform { get; }

		public GameObject(string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			EngineHost.objects.Add(this);
		}

		/// <summary>
		/// Only active objects that are not destroyed are found.
		/// </summary>
		public static GameObject Find(string name) => EngineHost.objects.FirstOrDefault(o => o.activeInHierarchy && o.name == name);
		public static GameObject FindGameObjectWithTag(string tag) => EngineHost.objects.FirstOrDefault(o => o.activeInHierarchy && o.tag == tag);

		public void SetActive(bool value) => activeSelf = value;
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T AddComponent<T>() where T : Component, new() => (T)Attach(new T());

		internal Component Attach(Component component) {
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		/// <summary>
		/// Calls the method of that name, private or public, on each MonoBehaviour of this object.
		/// </summary>
		public void SendMessage(string methodName, object value) {
			foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
				EngineHost.Call(behaviour, methodName, value);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		/// <summary>
		/// Searches this object, then its children and theirs.
		/// </summary>
		public T GetComponentInChildren<T>() {
			T found = GetComponent<T>();
			foreach (Transform child in transform.children)
				if (found == null)
					found = child.GetComponentInChildren<T>();
			return found;
		}

		internal virtual Component Clone() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print(object message) => Debug.Log(message);

		/// <summary>
		/// Runs the routine up to its first yield now; `yield return null` then waits one frame.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) {
			if (routine.MoveNext())
				EngineHost.coroutines.Add((this, routine));
		}

		internal override Component Clone() {
			MonoBehaviour copy = (MonoBehaviour)base.Clone();
			copy.started = false;
			return copy;
		}
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 position;
		/// <summary>
		/// The direction the object faces; LookAt turns it.
		/// </summary>
		public Vector3 forward = new Vector3(0, 0, 1);

		public Transform parent {
			get => parentTransform;
			set {
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public void LookAt(Transform target) => forward = (target.position - position).normalized;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
		public Vector3 normalized => magnitude > 0 ? new Vector3(x / magnitude, y / magnitude, z / magnitude) : this;

		public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		public override string ToString() => $"({x}, {y}, {z})";
	}

	public struct Quaternion
	{
		public static Quaternion identity => new Quaternion();
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color green => new Color(0, 1, 0, 1);
		public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
	}

	/// <summary>
	/// No renderer here: each call is written out as a line saying what was drawn where.
	/// </summary>
	public static class Gizmos
	{
		public static Color color;

		public static void DrawSphere(Vector3 center, float radius) => EngineHost.Write($"Gizmos.DrawSphere {center} radius {radius} {color}");
		public static void DrawWireSphere(Vector3 center, float radius) => EngineHost.Write($"Gizmos.DrawWireSphere {center} radius {radius} {color}");
		public static void DrawLine(Vector3 from, Vector3 to) => EngineHost.Write($"Gizmos.DrawLine {from} to {to} {color}");
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	/// <summary>
	/// Saved values, kept in memory. A key never set reads 0 or "".
	/// </summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) => values.TryGetValue(key, out object value) && value is int number ? number : 0;
		public static void SetInt(string key, int value) => values[key] = value;
		public static string GetString(string key) => values.TryGetValue(key, out object value) && value is string text ? text : "";
		public static void SetString(string key, string value) => values[key] = value;
		public static void DeleteAll() => values.Clear();
	}

	/// <summary>
	/// Scenes are known by name; their build index is the order in which they were first named.
	/// </summary>
	public static class Application
	{
		internal static readonly List<string> levels = new List<string>();

		public static string loadedLevelName { get; internal set; } = "";

		public static int loadedLevel {
			get {
				if (!levels.Contains(loadedLevelName))
					levels.Add(loadedLevelName);
				return levels.IndexOf(loadedLevelName);
			}
		}

		public static void LoadLevel(string name) => EngineHost.LoadScene(name);
		public static void LoadLevel(int index) => LoadLevel(levels[index]);
		public static void Quit() => EngineHost.Write("Application.Quit");
	}

	public static class RenderSettings
	{
		public static Material skybox;
	}

	public class Material : Object
	{
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
	}

	public enum KeyCode
	{
		R
	}

	public static class Input
	{
		internal static HashSet<KeyCode> keysUp = new HashSet<KeyCode>();

		/// <summary>
		/// True only during the frame in which the key was released.
		/// </summary>
		public static bool GetKeyUp(KeyCode key) => keysUp.Contains(key);
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Collider : Component
	{
	}

	/// <summary>
	/// What the physics engine hands to OnCollisionEnter.
	/// </summary>
	public class Collision
	{
		public Vector3 relativeVelocity;
		public GameObject gameObject;
	}

	public class Animator : Behaviour
	{
		readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) => bools[name] = value;
		public bool GetBool(string name) => bools.TryGetValue(name, out bool value) && value;
	}

	public static class Mathf
	{
		public static float Round(float f) => MathF.Round(f);
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName) {
		}
	}
}
