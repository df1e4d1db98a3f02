// Stand-in for the Unity engine, which can't be had here: only what the game's scripts and the
// start call. Art and sound files are missing, so fonts and clips are blank placeholders that
// carry a name, and the speaker prints what it would play.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
	}

	public class GameObject : Object {
		List<Component> components = new List<Component> ();

		public GameObject (string name) {
			this.name = name;
		}
		public T AddComponent<T> () where T : Component, new () {
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
		public T GetComponent<T> () where T : Component {
			return components.OfType<T> ().FirstOrDefault ();
		}
		/// <summary>
		/// Calls the named method, public or not, on each component that has it.
		/// </summary>
		public void SendMessage (string methodName) {
			foreach (Component component in components) {
				component.GetType ().GetMethod (methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (component, null);
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Camera : Component {
	}

	/// <summary>
	/// The speaker is a device: it writes a line naming its GameObject and the clip instead.
	/// </summary>
	public class AudioSource : Component {
		public AudioClip clip;

		public void Play () {
			Console.WriteLine (gameObject.name + " plays " + clip.name);
		}
		public void PlayOneShot (AudioClip clip) {
			Console.WriteLine (gameObject.name + " plays " + clip.name + " once (PlayOneShot)");
		}
	}

	public class AudioClip : Object {
	}

	public class Font : Object {
	}

	public class TextAsset : Object {
		public string text;
	}

	public static class AudioListener {
		public static float volume;
	}

	public static class Random {
		static System.Random random = new System.Random ();

		/// <summary>
		/// The int overload: max is excluded.
		/// </summary>
		public static int Range (int min, int max) {
			return random.Next (min, max);
		}
	}

	public static class Resources {
		/// <summary>
		/// Reads Resources/&lt;path&gt;.txt beside the program.
		/// </summary>
		public static T Load<T> (string path) where T : TextAsset, new () {
			return new T { name = path, text = File.ReadAllText (Path.Combine (AppContext.BaseDirectory, "Resources", path + ".txt")) };
		}
	}

	/// <summary>
	/// Kept as key=value lines in PlayerPrefs.txt beside the program, read at first use and written
	/// on each change, so values last from one run to the next.
	/// </summary>
	public static class PlayerPrefs {
		static string file = Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, int> values = File.Exists (file)
			? File.ReadAllLines (file).Select (line => line.Split ('=')).ToDictionary (pair => pair [0], pair => int.Parse (pair [1]))
			: new Dictionary<string, int> ();

		public static bool HasKey (string key) {
			return values.ContainsKey (key);
		}
		public static int GetInt (string key) {
			values.TryGetValue (key, out int value);
			return value;
		}
		public static void SetInt (string key, int value) {
			values [key] = value;
			Save ();
		}
		public static void DeleteAll () {
			values.Clear ();
			Save ();
		}
		static void Save () {
			File.WriteAllLines (file, values.Select (pair => pair.Key + "=" + pair.Value));
		}
	}
}
