// Stand-in for the Unity player's loop: the host opens a scene, adds its objects, then steps
// frames. Each frame calls, on the behaviours of active objects, Start once, FixedUpdate in
// fixed steps, Update, then renders the scene and calls OnGUI once a GUI event (Layout, the tap's
// MouseUp, Repaint), found by name as Unity finds them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class PlayerLoop {
		public static float frameStep = 1 / 30f;
		public static float fixedStep = 0.02f;
		// Sounds as they start and ad requests, for the host to show.
		public static Action<string> report = message => {};
		// What the last frame's OnGUI drew.
		public static readonly List<string> drawn = new List<string>();
		// The objects that the last frame's scene rendering saw active: after Update, before OnGUI.
		public static readonly HashSet<GameObject> rendered = new HashSet<GameObject>();
		// A touch at a screen point (y down from the top), for the next frame's OnGUI.
		public static (float x, float y)? tap;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static double fixedTime;

		// A fresh launch: an empty scene, time running, the device level, PlayerPrefs from the file.
		public static void Open(string prefsFile) {
			objects.Clear();
			started.Clear();
			drawn.Clear();
			rendered.Clear();
			tap = null;
			fixedTime = 0;
			Time.timeScale = 1;
			Input.gyro.attitude = Quaternion.Euler(0, 0, 0);
			GUI.skin = new GUISkin();
			PlayerPrefs.Open(prefsFile);
		}

		public static void Frame() {
			foreach(MonoBehaviour b in Behaviours().Where(b => started.Add(b))){Call(b, "Start");}
			fixedTime += frameStep * Time.timeScale;
			Time.inFixedUpdate = true;
			for(; fixedTime + 1e-6 >= fixedStep; fixedTime -= fixedStep){
				foreach(MonoBehaviour b in Behaviours()){Call(b, "FixedUpdate");}
			}
			Time.inFixedUpdate = false;
			foreach(MonoBehaviour b in Behaviours()){Call(b, "Update");}
			rendered.Clear();
			rendered.UnionWith(objects.Where(o => o.activeSelf));
			drawn.Clear();
			foreach(EventType type in tap == null ? new[] { EventType.Layout, EventType.Repaint } : new[] { EventType.Layout, EventType.MouseUp, EventType.Repaint }){
				Event.current = new Event { type = type };
				foreach(MonoBehaviour b in Behaviours()){Call(b, "OnGUI");}
			}
			tap = null;
		}

		static List<MonoBehaviour> Behaviours() {
			return objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
		}

		static void Call(MonoBehaviour behaviour, string method) {
			MethodInfo m = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if(m != null){m.Invoke(behaviour, null);}
		}
	}
}
