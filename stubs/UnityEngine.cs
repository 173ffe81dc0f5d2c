// Stand-in for the Unity engine, which doesn't run here: only the types and members that
// src/ calls, plus what a host needs to build levels, move the clock and send messages.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;

		// Marks the object so that a level load keeps it
		public static void DontDestroyOnLoad (Object target) {
			GameObject go = target as GameObject ?? ((Component)target).gameObject;
			go.kept = true;
		}
	}

	public class GameObject : Object {
		// Every live object, in the order made; the host drops a level's objects from it
		public static List<GameObject> all = new List<GameObject>();

		public string tag = "Untagged";
		public bool activeSelf = true;
		public bool kept;
		public List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject (string name) {
			this.name = name;
			transform = AddComponent<Transform>();
			all.Add(this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T> () where T : Component {
			foreach (Component c in components) {
				if (c is T t) return t;
			}
			return null;
		}

		public static GameObject Find (string name) {
			return all.Find(g => g.name == name);
		}

		public static GameObject FindGameObjectWithTag (string tag) {
			return all.Find(g => g.tag == tag);
		}

		// Drops every object but those kept by DontDestroyOnLoad
		public static void DropLevel () {
			all.RemoveAll(g => !g.kept);
		}

		// Calls the named method, private ones too, on each script of this object; false when none has it
		public bool SendMessage (string method) {
			bool found = false;
			foreach (Component c in components.ToArray()) {
				if (c is MonoBehaviour script && script.Call(method)) found = true;
			}
			return found;
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component {
		public Vector3 position;
	}

	public class MonoBehaviour : Component {
		class Repeat {
			public MonoBehaviour script;
			public string method;
			public float due;
			public float period;
		}

		static List<Repeat> repeats = new List<Repeat>();

		// Calls the named method, private ones too, on this script; false when it has none
		internal bool Call (string method) {
			MethodInfo m = GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (m != null) m.Invoke(this, null);
			return m != null;
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate) {
			repeats.Add(new Repeat { script = this, method = methodName, due = Time.time + time, period = repeatRate });
		}

		// Makes every call that falls due by now, in time order; calls of dropped objects stop
		internal static void RunDue () {
			repeats.RemoveAll(r => !GameObject.all.Contains(r.script.gameObject));
			while (true) {
				Repeat next = null;
				foreach (Repeat r in repeats) {
					if (r.due <= Time.time + 0.0001f && (next == null || r.due < next.due)) next = r;
				}
				if (next == null) return;
				next.due += next.period;
				next.script.Call(next.method);
			}
		}
	}

	public static class Time {
		public static float time;
		public static float deltaTime;

		// One frame for the host: the clock moves on by dt and due repeating calls are made
		public static void Frame (float dt) {
			deltaTime = dt;
			time += dt;
			MonoBehaviour.RunDue();
		}
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public static Vector3 zero {
			get { return new Vector3(0, 0, 0); }
		}

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		// Moves toward target as a critically damped spring that reaches it in about smoothTime
		public static Vector3 SmoothDamp (Vector3 current, Vector3 target, ref Vector3 currentVelocity, float smoothTime) {
			float vx = currentVelocity.x, vy = currentVelocity.y, vz = currentVelocity.z;
			Vector3 result = new Vector3(Damp(current.x, target.x, ref vx, smoothTime), Damp(current.y, target.y, ref vy, smoothTime), Damp(current.z, target.z, ref vz, smoothTime));
			currentVelocity = new Vector3(vx, vy, vz);
			return result;
		}

		static float Damp (float current, float target, ref float velocity, float smoothTime) {
			float omega = 2f / smoothTime;
			float dt = Time.deltaTime;
			float offset = current - target;
			float decay = (float)Math.Exp(-omega * dt);
			float push = (velocity + omega * offset) * dt;
			float next = target + (offset + push) * decay;
			velocity = (velocity - omega * push) * decay;
			// Never passes the target
			if ((target - current) * (next - target) > 0) {
				velocity = 0;
				return target;
			}
			return next;
		}

		public override string ToString () {
			return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", x, y, z);
		}
	}

	public struct Color {
		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	// Art is a blank placeholder that carries a name
	public class Sprite : Object {
	}

	public class AudioClip : Object {
	}

	public class SpriteRenderer : Component {
		public Sprite sprite;
		public Color color = new Color(1, 1, 1, 1);
	}

	public class AudioSource : Component {
		public float volume = 1;
		public AudioClip lastClip;
		public float lastVolume;
		public int shots;

		public void PlayOneShot (AudioClip clip) {
			lastClip = clip;
			lastVolume = volume;
			shots++;
		}
	}

	public class Animator : Component {
		public string state;

		public void Play (string stateName) {
			state = stateName;
		}
	}

	// Saved values, one key=value a line in a text file of the working folder
	public static class PlayerPrefs {
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> Values () {
			if (values == null) {
				values = new Dictionary<string, string>();
				if (File.Exists(path)) {
					foreach (string line in File.ReadAllLines(path)) {
						int eq = line.IndexOf('=');
						if (eq > 0) values[line.Substring(0, eq)] = line.Substring(eq + 1);
					}
				}
			}
			return values;
		}

		static void Set (string key, string value) {
			Values()[key] = value;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> kv in values) lines.Add(kv.Key + "=" + kv.Value);
			File.WriteAllLines(path, lines);
		}

		public static void SetInt (string key, int value) {
			Set(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static int GetInt (string key) {
			Values().TryGetValue(key, out string text);
			return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;
		}

		public static void SetString (string key, string value) {
			Set(key, value);
		}

		public static string GetString (string key) {
			return Values().TryGetValue(key, out string text) ? text : "";
		}

		public static void DeleteAll () {
			values = new Dictionary<string, string>();
			File.Delete(path);
		}
	}

	public static class Application {
		public static int loadedLevel;
		// Set by LoadLevel and Quit; the host acts on them after the call
		public static int levelToLoad = -1;
		public static bool quitting;

		public static void LoadLevel (int index) {
			levelToLoad = index;
		}

		public static void Quit () {
			quitting = true;
		}
	}

	public static class Random {
		static System.Random source = new System.Random();

		// max is excluded
		public static int Range (int min, int max) {
			return source.Next(min, max);
		}
	}
}

namespace UnityEngine.UI {

	public class Text : Component {
		public string text = "";
	}

	public class Image : Component {
		public Sprite sprite;
	}
}
