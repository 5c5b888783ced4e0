// Stand-in for the Unity engine (UnityEngine, UnityEngine.SceneManagement): only what the game's
// scripts call, plus the hooks a host needs to drive it (Engine.RunFrame, Input.held,
// Application.hasQuit, what Cursor.SetCursor was given).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		public bool destroyed { get; private set; }

		public static void Destroy (Object obj) {
			obj.destroyed = true;
		}

		// Scenes are not unloaded here, so every object already stays across scene loads.
		public static void DontDestroyOnLoad (Object target) {
		}
	}

	public class GameObject : Object {
		public T AddComponent<T> () where T : MonoBehaviour, new() {
			T component = new T ();
			component.gameObject = this;
			Engine.behaviours.Add (component);
			return component;
		}
	}

	public class MonoBehaviour : Object {
		public GameObject gameObject;
		internal bool awoken, started;

		internal bool alive {
			get { return !destroyed && !gameObject.destroyed; }
		}

		internal object Call (string method) {
			MethodInfo info = GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return info == null ? null : info.Invoke (this, null);
		}

		// Runs at once up to the first yield; each yield waits for the next frame.
		public void StartCoroutine (string methodName) {
			var routine = (IEnumerator)Call (methodName);
			if (routine.MoveNext ())
				Engine.coroutines.Add (Tuple.Create (this, routine));
		}
	}

	public static class Engine {
		public const float frameLength = 1f / 64;
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		internal static List<Tuple<MonoBehaviour, IEnumerator>> coroutines = new List<Tuple<MonoBehaviour, IEnumerator>> ();

		// One frame: Awake, then Start, for each new behaviour, Update for all, then each coroutine
		// that was running before the frame resumes once.
		public static void RunFrame () {
			Input.NextFrame ();
			var running = coroutines.ToArray ();
			foreach (MonoBehaviour behaviour in behaviours.ToArray ()) {
				if (behaviour.alive && !behaviour.awoken) {
					behaviour.awoken = true;
					behaviour.Call ("Awake");
				}
			}
			foreach (MonoBehaviour behaviour in behaviours.ToArray ()) {
				if (behaviour.alive && !behaviour.started) {
					behaviour.started = true;
					behaviour.Call ("Start");
				}
			}
			foreach (MonoBehaviour behaviour in behaviours.ToArray ()) {
				if (behaviour.alive)
					behaviour.Call ("Update");
			}
			foreach (var coroutine in running) {
				if (!coroutine.Item1.alive || !coroutine.Item2.MoveNext ())
					coroutines.Remove (coroutine);
			}
			Time.time += frameLength;
		}

		// Starts the engine anew, as a new run of the player would.
		public static void Reset () {
			behaviours.Clear ();
			coroutines.Clear ();
			Time.time = 0f;
			Input.held.Clear ();
			// Two frames with no key held leave none down or up.
			Input.NextFrame ();
			Input.NextFrame ();
			Application.hasQuit = false;
			PlayerPrefs.values.Clear ();
			SceneManagement.SceneManager.LoadScene (0);
			SystemInfo.deviceModel = "PC";
		}
	}

	public class HideInInspector : Attribute {
	}

	public class Texture2D : Object {
		public int width { get; private set; }
		public int height { get; private set; }

		public Texture2D (int width, int height) {
			this.width = width;
			this.height = height;
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public enum CursorMode {
		Auto,
		ForceSoftware
	}

	public static class Cursor {
		public static Texture2D texture { get; private set; }
		public static Vector2 hotspot { get; private set; }
		public static CursorMode mode { get; private set; }

		public static void SetCursor (Texture2D texture, Vector2 hotspot, CursorMode cursorMode) {
			Cursor.texture = texture;
			Cursor.hotspot = hotspot;
			mode = cursorMode;
		}
	}

	public enum KeyCode {
		Escape
	}

	public static class Input {
		// The keys the host holds down for the next frame.
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode> ();
		static HashSet<KeyCode> now = new HashSet<KeyCode> (), before = new HashSet<KeyCode> ();

		internal static void NextFrame () {
			before = now;
			now = new HashSet<KeyCode> (held);
		}

		public static bool GetKey (KeyCode key) {
			return now.Contains (key);
		}

		public static bool GetKeyDown (KeyCode key) {
			return now.Contains (key) && !before.Contains (key);
		}

		public static bool GetKeyUp (KeyCode key) {
			return before.Contains (key) && !now.Contains (key);
		}
	}

	public static class Time {
		public static float time { get; internal set; }
	}

	public static class Application {
		public static bool hasQuit { get; internal set; }

		public static void Quit () {
			hasQuit = true;
		}
	}

	public static class SystemInfo {
		public static string deviceModel = "PC";
	}

	public static class PlayerPrefs {
		internal static Dictionary<string, int> values = new Dictionary<string, int> ();

		public static int GetInt (string key, int defaultValue) {
			int value;
			return values.TryGetValue (key, out value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			values [key] = value;
		}
	}

	public static class Resources {
		// An object named after the file at path in Resources/ beside the program, whatever its
		// extension, or null when there is none.
		public static T Load<T> (string path) where T : Object, new() {
			string folder = Path.Combine (AppContext.BaseDirectory, "Resources", Path.GetDirectoryName (path));
			string name = Path.GetFileName (path);
			if (!Directory.Exists (folder) || Directory.GetFiles (folder, name + ".*").Length == 0)
				return null;
			return new T { name = name };
		}
	}
}

namespace UnityEngine.SceneManagement {
	public struct Scene {
		public int buildIndex;
	}

	public static class SceneManager {
		static Scene active;

		public static Scene GetActiveScene () {
			return active;
		}

		public static void LoadScene (int sceneBuildIndex) {
			active.buildIndex = sceneBuildIndex;
		}
	}
}
