// Stand-in for the host side of the game engine: what the engine does between the scripts' calls.
// The example and the tests use it to run frames, release keys and start from an empty scene.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.Advertisements;

namespace UnityEngine
{
	public static class EngineHost
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> toDestroy = new List<Object>();
		internal static readonly List<(MonoBehaviour owner, IEnumerator routine)> coroutines = new List<(MonoBehaviour, IEnumerator)>();
		static HashSet<KeyCode> keysToRelease = new HashSet<KeyCode>();

		/// <summary>
		/// Every line the engine wrote out: scene loads, quits, gizmos drawn, ads shown.
		/// </summary>
		public static readonly List<string> Output = new List<string>();

		/// <summary>
		/// An empty scene with empty PlayerPrefs, as at a fresh start of the game.
		/// </summary>
		public static void NewScene() {
			DropScene();
			PlayerPrefs.DeleteAll();
			Application.loadedLevelName = "";
			RenderSettings.skybox = null;
			Advertisement.Reset();
			keysToRelease.Clear();
			Input.keysUp.Clear();
			Output.Clear();
		}

		/// <summary>
		/// The key counts as released during the next frame only.
		/// </summary>
		public static void ReleaseKey(KeyCode key) => keysToRelease.Add(key);

		/// <summary>
		/// Start once on each active behaviour not yet started, then Update on each active one, then
		/// the coroutines step; objects destroyed during the frame go at its end.
		/// </summary>
		public static void RunFrame(float deltaTime) {
			Time.deltaTime = deltaTime;
			Input.keysUp = keysToRelease;
			keysToRelease = new HashSet<KeyCode>();
			List<MonoBehaviour> behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour behaviour in behaviours.Where(b => Runs(b) && !b.started)) {
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			foreach (MonoBehaviour behaviour in behaviours.Where(b => Runs(b) && b.started))
				Call(behaviour, "Update");
			foreach (var coroutine in coroutines.ToList())
				if (!coroutine.owner || !coroutine.routine.MoveNext())
					coroutines.Remove(coroutine);
			foreach (Object obj in toDestroy.ToList())
				Remove(obj);
			toDestroy.Clear();
			Input.keysUp.Clear();
		}

		static bool Runs(MonoBehaviour behaviour) => behaviour && behaviour.enabled && behaviour.gameObject.activeInHierarchy;

		internal static void Call(MonoBehaviour behaviour, string methodName, params object[] args) {
			MethodInfo method = behaviour.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try {
				method?.Invoke(behaviour, method.GetParameters().Length == 0 ? null : args);
			}
			catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		/// <summary>
		/// A destroyed object takes its components and children with it.
		/// </summary>
		static void Remove(Object obj) {
			obj.destroyed = true;
			if (obj is GameObject gameObject) {
				objects.Remove(gameObject);
				foreach (Component component in gameObject.components)
					component.destroyed = true;
				foreach (Transform child in gameObject.transform.children.ToList())
					Remove(child.gameObject);
			}
		}

		static void DropScene() {
			foreach (GameObject obj in objects.ToList())
				Remove(obj);
			toDestroy.Clear();
			coroutines.Clear();
		}

		/// <summary>
		/// The scene it leaves is dropped and the named one becomes current; no scene file is read.
		/// </summary>
		internal static void LoadScene(string name) {
			DropScene();
			Application.loadedLevelName = name;
			Write("Loaded scene " + name);
		}

		internal static void Write(string line) {
			Output.Add(line);
			Console.WriteLine(line);
		}
	}
}
