// A plain stand-in for the Unity engine: nothing is drawn or played; it prints what the scripts ask of it.
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			Debug.Log (original.name + " made");
			// No components are copied in this stub, unlike Unity, which clones the whole object
			// with its components.
			return new GameObject (original.name + "(Clone)");
		}

		/// <summary>
		/// Nothing is removed in this stub, unlike Unity, which destroys the object after t
		/// seconds.
		/// </summary>
		public static void Destroy (Object obj, float t) => Debug.Log (obj.name + " destroyed in " + t + "s");
	}

	public class GameObject : Object {
		public static List<GameObject> sceneObjects = new List<GameObject> ();
		List<Component> components = new List<Component> ();
		public bool activeSelf = true;
		public string tag;

		public GameObject (string name) {
			this.name = name;
			sceneObjects.Add (this);
		}

		public GameObject gameObject => this;

		public static GameObject Find (string name) => sceneObjects.Find (o => o.activeSelf && o.name == name);

		public T GetComponent<T> () where T : Component => (T)components.Find (c => c is T);

		public T AddComponent<T> () where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public void SetActive (bool value) {
			if (value != activeSelf) {
				Debug.Log (name + (value ? " shown" : " hidden"));
			}
			activeSelf = value;
		}

		// A missing receiver is no error.
		public void SendMessage (string methodName, SendMessageOptions options = SendMessageOptions.DontRequireReceiver) {
			foreach (var component in components) {
				component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (component, null);
			}
		}
	}

	public enum SendMessageOptions { DontRequireReceiver }

	public class Component : Object {
		public GameObject gameObject;
	}
	public class MonoBehaviour : Component { }

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation;
	}

	public struct Vector3 { }
	public struct Quaternion { }
	public class AsyncOperation { }

	public class AudioSource : Component {
		public bool isPlaying;

		public void Play () {
			isPlaying = true;
			Debug.Log ("music on");
		}

		public void Stop () {
			isPlaying = false;
			Debug.Log ("music off");
		}
	}

	// A key is kept in a file of its name, so it lasts to the next start.
	public static class PlayerPrefs {
		public static int GetInt (string key) => File.Exists (key) ? int.Parse (File.ReadAllText (key)) : 0;

		public static void SetInt (string key, int value) => File.WriteAllText (key, value + "");
	}

	public static class Input {
		public static string heldKey;

		public static bool GetKey (string name) => name == heldKey;
	}

	public static class Application {
		public static bool isQuitting;

		public static void OpenURL (string url) => Debug.Log ("open " + url);

		public static void Quit () {
			isQuitting = true;
			Debug.Log ("quit");
		}

		/// <summary>
		/// No scene is loaded in this stub, unlike Unity, which loads the level in the background.
		/// </summary>
		public static AsyncOperation LoadLevelAsync (int index) {
			Debug.Log ("loading level " + index);
			return new AsyncOperation ();
		}
	}

	public static class Debug {
		public static void Log (object message) => System.Console.WriteLine (message);
	}
}

namespace UnityEngine.SceneManagement { }

namespace UnityEngine.UI { }
