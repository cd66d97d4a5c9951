// Stand-in for the Unity engine (UnityEngine), which is not on this machine and is not rebuilt:
// only the members that src/ uses, written from its calls, plus the Engine class through which the
// host (example/ and tests/) runs frames the way the Unity player does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		public string name;
		internal bool destroyed;

		internal Object Copy () {
			return (Object)MemberwiseClone ();
		}

		/// <summary>
		/// A live deep copy: the components keep their values and the children are copied too.
		/// </summary>
		public static GameObject Instantiate (GameObject original) {
			var copy = original.Clone ();
			copy.name = original.name + "(Clone)";
			return copy;
		}

		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
			var copy = Instantiate (original);
			// The rotation argument is ignored in this stub, unlike Unity, which gives the copy
			// that rotation.
			copy.transform.position = position;
			return copy;
		}

		/// <summary>
		/// Removes the object, and a GameObject's children, at the end of the frame once t seconds
		/// have passed.
		/// </summary>
		public static void Destroy (Object obj, float t = 0f) {
			Engine.destroyAt.Add (new KeyValuePair<Object, float> (obj, Time.time + t));
		}
	}

	public class GameObject : Object {
		internal static readonly List<GameObject> live = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public Transform transform { get; private set; }
		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Pass typeof(RectTransform) among the types to make a UI object.
		/// </summary>
		public GameObject (string name, params Type[] types) {
			this.name = name;
			transform = (Transform)Attach (types.Contains (typeof(RectTransform)) ? new RectTransform () : new Transform ());
			foreach (var type in types.Where (type => type != typeof(RectTransform))) {
				Attach ((Component)Activator.CreateInstance (type));
			}
			live.Add (this);
		}

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive (bool value) {
			// Only the flag changes in this stub. Unity also calls OnDisable and OnEnable on the
			// object's behaviours as it leaves or enters the active hierarchy.
			activeSelf = value;
		}

		public T GetComponent<T> () {
			return components.OfType<T> ().FirstOrDefault ();
		}

		public T AddComponent<T> () where T : Component, new() {
			// Awake is never called in this stub. Unity calls Awake inside AddComponent when the
			// object is active.
			return (T)Attach (new T ());
		}

		public static GameObject[] FindGameObjectsWithTag (string tag) {
			// Any tag string is accepted in this stub, and a tag that is not defined gives an
			// empty array, unlike Unity, which throws for it.
			return live.Where (obj => obj.tag == tag && obj.activeInHierarchy).ToArray ();
		}

		Component Attach (Component component) {
			component.gameObject = this;
			components.Add (component);
			if (component is MonoBehaviour behaviour) {
				behaviour.started = false;
				Engine.behaviours.Add (behaviour);
			}
			return component;
		}

		internal void Remove (Component component) {
			component.destroyed = true;
			components.Remove (component);
		}

		internal GameObject Clone () {
			var copy = (GameObject)Copy ();
			copy.components = new List<Component> ();
			foreach (var component in components) {
				var copied = copy.Attach ((Component)component.Copy ());
				if (component == transform) copy.transform = (Transform)copied;
			}
			copy.transform.parent = null;
			copy.transform.children = new List<Transform> ();
			foreach (var child in transform.children) {
				child.gameObject.Clone ().transform.SetParent (copy.transform, false);
			}
			live.Add (copy);
			return copy;
		}

		internal void DestroyNow () {
			destroyed = true;
			live.Remove (this);
			components.ForEach (component => component.destroyed = true);
			foreach (var child in transform.children.ToArray ()) child.gameObject.DestroyNow ();
			transform.SetParent (null);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}
	}

	/// <summary>
	/// Positions are offsets from the parent; rotation and the parent's scale are left out.
	/// </summary>
	public class Transform : Component {
		internal Transform parent;
		internal List<Transform> children = new List<Transform> ();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public void SetParent (Transform newParent, bool worldPositionStays = true) {
			var world = position;
			parent?.children.Remove (this);
			parent = newParent;
			newParent?.children.Add (this);
			if (worldPositionStays) position = world;
		}

		public Transform Find (string name) {
			// Only a direct child with exactly that name is found in this stub. Unity's Find also
			// follows a path of names separated by '/'.
			return children.FirstOrDefault (child => child.gameObject.name == name);
		}
	}

	/// <summary>
	/// The anchored position is the local position; the anchors are kept but do not move anything.
	/// </summary>
	public class RectTransform : Transform {
		public Vector2 anchorMin;
		public Vector2 anchorMax;

		public Vector2 anchoredPosition {
			get { return localPosition; }
			set { localPosition = new Vector3 (value.x, value.y, localPosition.z); }
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		/// <summary>
		/// This stub never checks activeInHierarchy, so a coroutine starts even on an inactive
		/// object. Unity refuses and logs an error.
		/// </summary>
		public Coroutine StartCoroutine (IEnumerator routine) {
			return Engine.Start (this, routine, null);
		}

		/// <summary>
		/// Finds the method by name, private ones too; StopCoroutine with the same name stops it.
		/// </summary>
		public Coroutine StartCoroutine (string methodName) {
			// If no method has that name, method is null and the Invoke below throws in this stub.
			// Unity logs an error instead.
			var method = GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return Engine.Start (this, (IEnumerator)method.Invoke (this, null), methodName);
		}

		public void StopCoroutine (string methodName) {
			foreach (var routine in Engine.routines.Where (r => r.owner == this && r.name == methodName).ToArray ()) {
				Engine.End (routine);
			}
		}
	}

	public class YieldInstruction {
	}

	public class Coroutine : YieldInstruction {
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string name;
		internal bool done;
		internal object waitingFor;
		internal float resumeAt;
		internal int frame;
	}

	public class WaitForSeconds : YieldInstruction {
		internal float seconds;

		public WaitForSeconds (float seconds) {
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// The player loop, run by the host: each Frame advances the clock by one step, calls Start
	/// once before a behaviour's first Update, calls Update on the behaviours of active objects
	/// (tweens among them), resumes the coroutines that are due and carries out timed Destroy calls.
	/// </summary>
	public static class Engine {
		public static float step = 1f / 60f;
		internal static int frameCount;
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		internal static readonly List<Coroutine> routines = new List<Coroutine> ();
		internal static readonly List<KeyValuePair<Object, float>> destroyAt = new List<KeyValuePair<Object, float>> ();

		/// <summary>
		/// Clears the scene, the clock, the input and the recorded events, for a new scene.
		/// </summary>
		public static void Reset () {
			GameObject.live.Clear ();
			behaviours.Clear ();
			routines.Clear ();
			destroyAt.Clear ();
			frameCount = 0;
			Time.time = 0f;
			Input.Clear ();
			EventSystems.EventSystem.current = new EventSystems.EventSystem ();
			Analytics.Analytics.events.Clear ();
		}

		public static void Run (float seconds) {
			for (int frames = (int)Math.Round (seconds / step); frames > 0; frames--) Frame ();
		}

		public static void Frame () {
			frameCount++;
			Time.deltaTime = step;
			Time.time = frameCount * step;
			behaviours.RemoveAll (behaviour => behaviour.destroyed);
			foreach (var behaviour in behaviours.ToArray ()) {
				if (!behaviour.started && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy) {
					behaviour.started = true;
					Call (behaviour, "Start");
				}
			}
			foreach (var behaviour in behaviours.ToArray ()) {
				if (behaviour.started && !behaviour.destroyed && behaviour.gameObject.activeInHierarchy) Call (behaviour, "Update");
			}
			foreach (var routine in routines.ToArray ()) {
				if (!routine.done && routine.frame != frameCount && Due (routine)) Resume (routine);
			}
			foreach (var entry in destroyAt.Where (entry => entry.Value <= Time.time + 1e-4f).ToArray ()) {
				destroyAt.Remove (entry);
				if (entry.Key is GameObject obj) obj.DestroyNow ();
				else if (entry.Key is Component component) component.gameObject.Remove (component);
			}
			Input.Clear ();
		}

		internal static Coroutine Start (MonoBehaviour owner, IEnumerator routine, string name) {
			var coroutine = new Coroutine { owner = owner, routine = routine, name = name };
			routines.Add (coroutine);
			Resume (coroutine);
			return coroutine;
		}

		internal static void End (Coroutine routine) {
			routine.done = true;
			routines.Remove (routine);
		}

		static bool Due (Coroutine routine) {
			// In this stub a coroutine ends only when its owner is destroyed. Unity also stops a
			// behaviour's coroutines when its GameObject is deactivated, so after SetActive(false)
			// they keep running here.
			if (routine.owner.destroyed) {
				End (routine);
				return false;
			}
			if (routine.waitingFor is Coroutine other) return other.done;
			if (routine.waitingFor is WaitForSeconds) return Time.time + 1e-4f >= routine.resumeAt;
			return true;
		}

		static void Resume (Coroutine routine) {
			routine.frame = frameCount;
			bool more;
			try {
				more = routine.routine.MoveNext ();
			} catch (Exception e) {
				Console.Error.WriteLine (e);
				more = false;
			}
			if (!more) {
				End (routine);
				return;
			}
			routine.waitingFor = routine.routine.Current;
			if (routine.waitingFor is WaitForSeconds wait) routine.resumeAt = Time.time + wait.seconds;
		}

		static void Call (MonoBehaviour behaviour, string method) {
			try {
				behaviour.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke (behaviour, null);
			} catch (TargetInvocationException e) {
				Console.Error.WriteLine (e.InnerException);
			}
		}
	}

	public static class Time {
		public static float time { get; internal set; }
		public static float deltaTime { get; internal set; }
	}

	public static class Screen {
		public static int width;
	}

	public enum KeyCode { Escape, LeftArrow, RightArrow }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 position;
	}

	/// <summary>
	/// The host sets what happens in the next frame; Engine.Frame clears it afterwards.
	/// </summary>
	public static class Input {
		/// <summary>KeyCode names ("Escape") and key names ("z") released this frame.</summary>
		public static readonly HashSet<string> keysUp = new HashSet<string> ();
		public static bool mouseButtonDown;
		public static Touch[] touches = new Touch[0];
		public static bool touchPressureSupported;

		public static int touchCount => touches.Length;

		public static bool GetKeyUp (KeyCode key) {
			return keysUp.Contains (key.ToString ());
		}

		public static bool GetKeyUp (string name) {
			return keysUp.Contains (name);
		}

		public static bool GetMouseButtonDown (int button) {
			// This stub models only button 0, and any other button gives false. Unity reports
			// every mouse button.
			return button == 0 && mouseButtonDown;
		}

		internal static void Clear () {
			keysUp.Clear ();
			mouseButtonDown = false;
			touches = new Touch[0];
		}
	}

	/// <summary>
	/// Whole-number prefs kept in a file of "key=value" lines; Save writes them there.
	/// </summary>
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> values = new Dictionary<string, int> ();
		static string file;

		/// <summary>
		/// Host side: the file to use. Setting it reads what was saved there, as a new start does.
		/// </summary>
		public static string path {
			get { return file; }
			set {
				file = value;
				values.Clear ();
				if (!File.Exists (file)) return;
				foreach (var line in File.ReadAllLines (file).Where (line => line.Contains ('='))) {
					values[line.Split ('=')[0]] = int.Parse (line.Split ('=')[1]);
				}
			}
		}

		public static int GetInt (string key, int defaultValue = 0) {
			return values.TryGetValue (key, out var value) ? value : defaultValue;
		}

		public static void SetInt (string key, int value) {
			values[key] = value;
		}

		public static void Save () {
			if (file != null) File.WriteAllLines (file, values.Select (entry => entry.Key + "=" + entry.Value));
		}
	}

	public struct Vector2 {
		public float x, y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero => new Vector2 (0f, 0f);
		public static Vector2 one => new Vector2 (1f, 1f);
		public static Vector2 up => new Vector2 (0f, 1f);
		public static Vector2 right => new Vector2 (1f, 0f);
		public float magnitude => (float)Math.Sqrt (x * x + y * y);

		public static Vector2 operator + (Vector2 a, Vector2 b) => new Vector2 (a.x + b.x, a.y + b.y);
		public static Vector2 operator - (Vector2 a, Vector2 b) => new Vector2 (a.x - b.x, a.y - b.y);
		public static Vector2 operator * (Vector2 a, float d) => new Vector2 (a.x * d, a.y * d);
		public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y, 0f);
		public static implicit operator Vector2 (Vector3 v) => new Vector2 (v.x, v.y);
		public override string ToString () => $"({x:F1}, {y:F1})";
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 one => new Vector3 (1f, 1f, 1f);

		public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator - (Vector3 a, Vector3 b) => new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);
		public override string ToString () => $"({x:F1}, {y:F1}, {z:F1})";
	}

	public struct Quaternion {
		/// <summary>
		/// In this stub all four components are zero, unlike Unity's identity, whose w is one.
		/// </summary>
		public static Quaternion identity => new Quaternion ();
	}

	public struct Color {
		public float r, g, b, a;

		public Color (float r, float g, float b) : this (r, g, b, 1f) {
		}

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color Lerp (Color from, Color to, float t) {
			t = Math.Clamp (t, 0f, 1f);
			return new Color (from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t, from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
		}

		/// <summary>
		/// This stub compares the channels exactly, while Unity's Color equality allows a tiny
		/// difference.
		/// </summary>
		public static bool operator == (Color lhs, Color rhs) => lhs.r == rhs.r && lhs.g == rhs.g && lhs.b == rhs.b && lhs.a == rhs.a;
		public static bool operator != (Color lhs, Color rhs) => !(lhs == rhs);
		public override bool Equals (object other) => other is Color color && this == color;
		public override int GetHashCode () => (r, g, b, a).GetHashCode ();
		public override string ToString () => $"RGBA({r:F3}, {g:F3}, {b:F3}, {a:F3})";
	}

	public static class Mathf {
		public static float Abs (float f) => Math.Abs (f);
		public static float Sign (float f) => f >= 0f ? 1f : -1f;
	}

	public static class Random {
		static readonly System.Random random = new System.Random ();

		/// <summary>From min up to but not including max.</summary>
		public static int Range (int min, int max) => random.Next (min, max);
	}

	[AttributeUsage (AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute {
		public HeaderAttribute (string header) {
		}
	}

	[AttributeUsage (AttributeTargets.Field, AllowMultiple = true)]
	public class SpaceAttribute : Attribute {
		public SpaceAttribute (float height) {
		}
	}

	// Declared by src/ and never driven there: bare types.
	public class Light : Component {
	}

	public class Sprite : Object {
	}

	public class AudioSource : Component {
	}

	public class ParticleSystem : Component {
	}

	public class Animation : Component {
	}

	public class AnimationState {
	}
}
