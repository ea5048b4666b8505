// Stand-in for the Unity engine, not the engine: only the members that the game's scripts call,
// so that they build and run under a host (example/) that steps frames through PlayerLoop.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name;

		// The first component of type T on an active object of the scene.
		public static T FindObjectOfType<T>() where T : Component {
			foreach(GameObject o in PlayerLoop.objects){
				T c = o.activeSelf ? o.GetComponent<T>() : null;
				if(c != null){return c;}
			}
			return null;
		}
	}

	public class GameObject : Object {
		public string tag;
		public Transform transform = new Transform();
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name) {this.name = name; PlayerLoop.objects.Add(this);}
		public bool activeSelf { get; private set; } = true;
		public bool active { get { return activeSelf; } set { activeSelf = value; } }
		/// <summary>
		/// Unlike Unity, activating or deactivating an object here calls no OnEnable or OnDisable
		/// on its behaviours.
		/// </summary>
		public void SetActive(bool value) {activeSelf = value;}
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component {
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// A tag with no match gives null here, as in Unity, but Unity throws for a tag that is not
		/// defined in the project, and this stub does not.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) {
			return PlayerLoop.objects.FirstOrDefault(o => o.activeSelf && o.tag == tag);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.audio; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
	}

	public class Behaviour : Component {}
	public class MonoBehaviour : Behaviour {}

	// The scene has no parents, so the local rotation is the rotation.
	public class Transform {
		public Quaternion rotation = Quaternion.Euler(0, 0, 0);
		public Quaternion localRotation { get { return rotation; } set { rotation = value; } }
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) {this.x = x; this.y = y; this.z = z;}
	}

	// Kept as the Euler angles it was made from, each brought into [0, 360).
	public struct Quaternion {
		public Vector3 eulerAngles { get; private set; }

		/// <summary>
		/// Unlike Unity, which reads eulerAngles back from the rotation and may give an equal but
		/// different triple (Euler(120, 0, 0) reads back as (60, 180, 180)), this stub returns the
		/// wrapped angles as given.
		/// </summary>
		public static Quaternion Euler(float x, float y, float z) {
			return new Quaternion { eulerAngles = new Vector3(Wrap(x), Wrap(y), Wrap(z)) };
		}

		static float Wrap(float angle) {return ((angle % 360f) + 360f) % 360f;}
	}

	public static class Time {
		public static float timeScale = 1;
		internal static bool inFixedUpdate;
		public static float deltaTime { get { return inFixedUpdate ? PlayerLoop.fixedStep : PlayerLoop.frameStep * timeScale; } }
	}

	public static class Screen {
		public static int width = 1080;
		public static int height = 1920;
	}

	public enum SystemLanguage { English, Russian }

	public static class Application {
		public static SystemLanguage systemLanguage = SystemLanguage.English;
	}

	public static class SystemInfo {
		public static bool supportsGyroscope;
	}

	public class Gyroscope {
		public Quaternion attitude = Quaternion.Euler(0, 0, 0);
	}

	public static class Input {
		public static Gyroscope gyro = new Gyroscope();
	}

	public static class Random {
		static readonly System.Random random = new System.Random();
		public static int Range(int min, int max) {return random.Next(min, max);}
	}

	// Kept in a plain text file, one "key value" a line, written on every change.
	public static class PlayerPrefs {
		static string path;
		static readonly Dictionary<string, float> values = new Dictionary<string, float>();

		internal static void Open(string file) {
			path = file;
			values.Clear();
			if(!File.Exists(file)){return;}
			foreach(string line in File.ReadAllLines(file)){
				string[] parts = line.Split(' ');
				if(parts.Length == 2){values[parts[0]] = float.Parse(parts[1], CultureInfo.InvariantCulture);}
			}
		}

		public static bool HasKey(string key) {return values.ContainsKey(key);}
		public static float GetFloat(string key) {return values.TryGetValue(key, out float value) ? value : 0;}

		public static void SetFloat(string key, float value) {
			values[key] = value;
			File.WriteAllLines(path, values.Select(v => v.Key + " " + v.Value.ToString(CultureInfo.InvariantCulture)));
		}
	}

	public class AudioClip : Object {}
	public class Texture : Object {}
	public class Texture2D : Texture {}
	public class Sprite : Object {}

	public class Renderer : Component {
		public bool enabled = true;
	}

	// Nothing is heard: Play tells the host the clip's name.
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public void Play() {PlayerLoop.report("sound: " + clip.name);}
		public void Stop() {}
	}
}

namespace UnityEngine.UI {
	public class Text : Component {
		public string text;
	}

	public class Image : Component {
		public Sprite sprite;
	}
}

namespace AOT {
	public class MonoPInvokeCallbackAttribute : System.Attribute {
		public MonoPInvokeCallbackAttribute(System.Type type) {}
	}
}
