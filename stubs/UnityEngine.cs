// Stand-in for the Unity engine: its object model, a player loop (Engine) and the few value and
// component types the game's scripts use. It draws nothing and plays no sound.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void Destroy (Object obj)
		{
			Destroy (obj, 0f);
		}

		public static void Destroy (Object obj, float t)
		{
			// The cast fails for anything but a GameObject; Unity's Destroy also takes a single
			// component and removes just that one.
			Engine.Schedule (null, t, () => {
				Engine.Remove ((GameObject)obj);
				return null;
			});
		}

		/// <summary>
		/// The rotation is ignored, unlike Unity, which gives the clone that rotation.
		/// </summary>
		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation)
		{
			GameObject clone = Clone (original, original.name + "(Clone)");
			clone.transform.position = position;
			return clone;
		}

		static GameObject Clone (GameObject original, string name)
		{
			GameObject clone = new GameObject (name);
			clone.SetActive (original.activeSelf);
			clone.transform.position = original.transform.position;
			foreach (Component component in original.components)
				if (!(component is Transform))
					clone.Attach (component.Copy ());
			foreach (Transform child in original.transform.children)
				Clone (child.gameObject, child.gameObject.name).transform.parent = clone.transform;
			return clone;
		}

		// No other scene is ever loaded here, so there is nothing to keep.
		public static void DontDestroyOnLoad (Object target)
		{
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool destroyed;

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.Add (this);
		}

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		internal bool activeInHierarchy {
			get { return !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			// No OnEnable or OnDisable is sent here, unlike Unity.
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			return Attach (new T ());
		}

		internal T Attach<T> (T component) where T : Component
		{
			component.gameObject = this;
			components.Add (component);
			if (component is MonoBehaviour behaviour) {
				behaviour.started = false;
				Engine.Starting (behaviour);
			}
			return component;
		}

		public T GetComponent<T> () where T : Component
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public static GameObject Find (string name)
		{
			return Engine.Find (name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}

		internal Component Copy ()
		{
			return (Component)MemberwiseClone ();
		}
	}

	// Positions are world positions: moving a parent leaves its children where they are.
	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();

		public Vector3 position { get; set; }

		public Transform parent {
			get { return parentTransform; }
			set {
				parentTransform?.children.Remove (this);
				parentTransform = value;
				value?.children.Add (this);
			}
		}

		public int childCount {
			get { return children.Count; }
		}

		public Transform GetChild (int index)
		{
			return children[index];
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		public void Invoke (string methodName, float time)
		{
			Engine.Schedule (this, time, () => {
				Engine.Call (this, methodName);
				return null;
			});
		}

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			Engine.Schedule (this, time, () => {
				Engine.Call (this, methodName);
				return repeatRate;
			});
		}

		public void StartCoroutine (IEnumerator routine)
		{
			Func<float?> resume = () => routine.MoveNext () ? (routine.Current as WaitForSeconds)?.seconds ?? 0f : (float?)null;
			float? wait = resume ();
			if (wait != null)
				Engine.Schedule (this, wait.Value, resume);
		}
	}

	// The host's player loop, the one member here that is no Unity API.
	public static class Engine
	{
		const double frame = 0.02;
		static readonly List<GameObject> scene = new List<GameObject> ();
		static readonly List<MonoBehaviour> unstarted = new List<MonoBehaviour> ();
		static readonly List<Timer> timers = new List<Timer> ();
		static double time;

		class Timer
		{
			public double due;
			public MonoBehaviour owner;
			public Func<float?> fire;
		}

		public static void Run (float seconds)
		{
			for (int frames = (int)Math.Round (seconds / frame); frames > 0; frames--)
				Step ();
		}

		public static void Clear ()
		{
			scene.Clear ();
			unstarted.Clear ();
			timers.Clear ();
			time = 0;
		}

		static void Step ()
		{
			time += frame;
			// Awake waits for the next step here, while Unity calls it from AddComponent on an
			// active object.
			List<MonoBehaviour> starting = unstarted.Where (b => b.gameObject.activeInHierarchy).ToList ();
			unstarted.RemoveAll (starting.Contains);
			foreach (MonoBehaviour behaviour in starting)
				Call (behaviour, "Awake");
			foreach (MonoBehaviour behaviour in starting) {
				behaviour.started = true;
				Call (behaviour, "Start");
			}
			foreach (string method in new[] { "FixedUpdate", "Update" })
				foreach (MonoBehaviour behaviour in scene.SelectMany (g => g.components.OfType<MonoBehaviour> ()).ToList ())
					if (behaviour.started && behaviour.gameObject.activeInHierarchy)
						Call (behaviour, method);
			foreach (Timer timer in timers.Where (t => t.due <= time + 1e-6).ToList ()) {
				timers.Remove (timer);
				if (timer.owner != null && !timer.owner.gameObject.activeInHierarchy)
					continue;
				float? next = timer.fire ();
				if (next != null)
					Schedule (timer.owner, next.Value, timer.fire);
			}
		}

		internal static void Schedule (MonoBehaviour owner, float delay, Func<float?> fire)
		{
			timers.Add (new Timer { due = time + delay, owner = owner, fire = fire });
		}

		internal static void Call (MonoBehaviour behaviour, string methodName)
		{
			MethodInfo method = behaviour.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		internal static void Add (GameObject gameObject)
		{
			scene.Add (gameObject);
		}

		internal static void Starting (MonoBehaviour behaviour)
		{
			unstarted.Add (behaviour);
		}

		internal static GameObject Find (string name)
		{
			return scene.FirstOrDefault (g => g.name == name && g.activeInHierarchy);
		}

		internal static void Remove (GameObject gameObject)
		{
			gameObject.destroyed = true;
			scene.Remove (gameObject);
			gameObject.transform.parent = null;
			foreach (Transform child in gameObject.transform.children.ToList ())
				Remove (child.gameObject);
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2 (float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator + (Vector3 a, Vector3 b)
		{
			return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public override string ToString ()
		{
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Quaternion
	{
		public static Quaternion identity {
			// All zeros here, unlike Unity's identity of (0, 0, 0, 1).
			get { return new Quaternion (); }
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color (float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color green {
			get { return new Color (0f, 1f, 0f, 1f); }
		}
	}

	public static class Mathf
	{
		// Halves round to the even integer.
		public static int RoundToInt (float f)
		{
			return (int)Math.Round (f);
		}

		public static float Pow (float f, float p)
		{
			return (float)Math.Pow (f, p);
		}
	}

	// Kept in memory for the life of the process.
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			return ints.TryGetValue (key, out int value) ? value : 0;
		}

		public static void SetInt (string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class ParticleSystem : Component
	{
	}

	public class Renderer : Component
	{
		public string sortingLayerName = "Default";
	}

	public class Sprite : Object
	{
	}

	// There is no sound device: Play only marks the source as playing.
	public class AudioSource : Component
	{
		public bool isPlaying;

		public void Play ()
		{
			isPlaying = true;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text;
	}

	public class Image : Component
	{
		public float fillAmount = 1f;
	}

	public class Button : Component
	{
	}
}
