// Stand-in for the Unity engine's own loop, written for this project: the scene's objects, the frame
// (Awake, OnEnable, Start, FixedUpdate, Update, coroutines, Invoke, OnPreCull), Destroy and scene loading.
// The host registers one builder a scene name, as Unity's build settings list scenes, and drives frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		const double Epsilon = 1e-5;
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<KeyValuePair<MonoBehaviour, Tuple<string, double>>> invokes = new List<KeyValuePair<MonoBehaviour, Tuple<string, double>>>();
		static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();
		static readonly Dictionary<Tuple<Type, string>, MethodInfo> methods = new Dictionary<Tuple<Type, string>, MethodInfo>();
		static string pendingLevel;
		static int frame;
		internal static double time;

		/// <summary>Set by Application.Quit.</summary>
		public static bool quit;

		/// <summary>A scene was built and has not yet run a frame: its scripts have not started.</summary>
		public static bool fresh;

		/// <summary>Everything logged, opened and loaded, in order; each line is printed too.</summary>
		public static readonly List<string> log = new List<string>();

		public static IEnumerable<GameObject> Objects { get { return objects; } }

		internal static void Print(string line)
		{
			log.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>A clean engine: no objects, scenes or stored settings, and Unity's defaults.</summary>
		public static void Reset()
		{
			objects.Clear();
			scenes.Clear();
			coroutines.Clear();
			invokes.Clear();
			destroys.Clear();
			log.Clear();
			pendingLevel = null;
			fresh = false;
			frame = 0;
			time = 0;
			quit = false;
			Application.loadedLevelName = "";
			Time.timeScale = 1f;
			AudioListener.volume = 1f;
			QualitySettings.SetQualityLevel(0);
			Screen.SetResolution(1280, 720, false);
			Screen.sleepTimeout = 0;
			Input.touches = new Touch[0];
			PlayerPrefs.DeleteAll();
		}

		public static void Register(string scene, Action build)
		{
			scenes[scene] = build;
		}

		/// <summary>An asset such as a prefab: an object outside the scene, which does not run; its clones do.</summary>
		public static GameObject Prefab(string name)
		{
			GameObject prefab = new GameObject(name);
			objects.Remove(prefab);
			return prefab;
		}

		internal static void Add(GameObject go)
		{
			objects.Add(go);
		}

		internal static GameObject Find(string name)
		{
			return objects.Find(go => go.name == name && go.activeSelf);
		}

		static bool Known(string name)
		{
			if (!scenes.ContainsKey(name))
			{
				Print("Level '" + name + "' couldn't be loaded because it has not been added to the build settings");
			}
			return scenes.ContainsKey(name);
		}

		internal static void RequestLevel(string name)
		{
			if (Known(name))
			{
				pendingLevel = name;
			}
		}

		/// <summary>Destroys every object not kept by DontDestroyOnLoad and builds the scene at once.</summary>
		public static void LoadLevel(string name)
		{
			if (!Known(name))
			{
				return;
			}
			foreach (GameObject go in objects.ToArray())
			{
				if (!go.keep)
				{
					Remove(go);
				}
			}
			Application.loadedLevelName = name;
			Print("level " + name);
			scenes[name]();
			fresh = true;
		}

		public static void Frame()
		{
			frame++;
			time += Time.deltaTime;
			fresh = false;
			Each(b => true, Prepare);
			Each(b => b.enabled && !b.started, b => { Prepare(b); b.started = true; Call(b, "Start"); });
			Each(b => b.enabled && b.started, b => Call(b, "FixedUpdate"));
			Each(b => b.enabled && b.started, b => Call(b, "Update"));
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (coroutines.Contains(c) && frame >= c.readyFrame && time >= c.resumeAt - Epsilon)
				{
					Step(c);
				}
			}
			foreach (var invoke in invokes.ToArray())
			{
				if (invokes.Contains(invoke) && time >= invoke.Value.Item2 - Epsilon)
				{
					invokes.Remove(invoke);
					Call(invoke.Key, invoke.Value.Item1);
				}
			}
			Each(b => b.enabled && b.started && b.camera != null, b => Call(b, "OnPreCull"));
			foreach (var destroy in destroys.ToArray())
			{
				if (time >= destroy.Value - Epsilon)
				{
					destroys.Remove(destroy);
					Component component = destroy.Key as Component;
					if (component != null)
					{
						component.gameObject.components.Remove(component);
						Stop(b => b == component);
					}
					else
					{
						Remove((GameObject)destroy.Key);
					}
				}
			}
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadLevel(level);
			}
		}

		/// <summary>Awake once, then OnEnable each time the script becomes enabled and active.</summary>
		static void Prepare(MonoBehaviour b)
		{
			if (!b.awoken)
			{
				b.awoken = true;
				Call(b, "Awake");
			}
			if (b.enabled && !b.enableSent && b.gameObject.activeSelf)
			{
				b.enableSent = true;
				Call(b, "OnEnable");
			}
		}

		/// <summary>Runs on each script of the active objects, in creation order, still ready when its turn comes.</summary>
		static void Each(Func<MonoBehaviour, bool> ready, Action<MonoBehaviour> run)
		{
			foreach (GameObject go in objects.ToArray())
			{
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour b = c as MonoBehaviour;
					if (b != null && go.activeSelf && !go.destroyed && go.components.Contains(b) && ready(b))
					{
						run(b);
					}
				}
			}
		}

		static void Remove(GameObject go)
		{
			go.destroyed = true;
			objects.Remove(go);
			Stop(b => b.gameObject == go);
		}

		static void Stop(Func<MonoBehaviour, bool> owner)
		{
			coroutines.RemoveAll(c => owner(c.owner));
			invokes.RemoveAll(i => owner(i.Key));
		}

		internal static void Deactivated(GameObject go)
		{
			coroutines.RemoveAll(c => c.owner.gameObject == go);
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>())
			{
				b.enableSent = false;
			}
		}

		internal static void Destroy(Object obj, float t)
		{
			destroys.Add(new KeyValuePair<Object, double>(obj, time + t));
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner, routine = routine };
			coroutines.Add(c);
			Step(c);
			return c;
		}

		/// <summary>Runs to the next yield: WaitForSeconds waits in scaled time, anything else a frame.</summary>
		static void Step(Coroutine c)
		{
			bool more = false;
			try
			{
				more = c.routine.MoveNext();
			}
			catch (Exception e)
			{
				Print("Exception in " + c.owner.GetType().Name + " coroutine: " + e);
			}
			if (!more)
			{
				coroutines.Remove(c);
				return;
			}
			WaitForSeconds wait = c.routine.Current as WaitForSeconds;
			c.resumeAt = wait != null ? time + wait.seconds : time;
			c.readyFrame = frame + 1;
		}

		internal static void Invoke(MonoBehaviour owner, string method, float t)
		{
			invokes.Add(new KeyValuePair<MonoBehaviour, Tuple<string, double>>(owner, Tuple.Create(method, time + t)));
		}

		internal static void SendMessage(GameObject go, string method, object value)
		{
			bool received = false;
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToArray())
			{
				received |= Call(b, method, value);
			}
			if (!received)
			{
				Print("SendMessage " + method + " has no receiver!");
			}
		}

		/// <summary>Calls a method found by name, public or not, as Unity does; false where there is none.</summary>
		public static bool Call(MonoBehaviour b, string name, object value = null)
		{
			Tuple<Type, string> key = Tuple.Create(b.GetType(), name);
			MethodInfo m;
			if (!methods.TryGetValue(key, out m))
			{
				for (Type t = b.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
				{
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
				}
				methods[key] = m;
			}
			if (m == null)
			{
				return false;
			}
			ParameterInfo[] parameters = m.GetParameters();
			try
			{
				Type type = parameters.Length == 0 ? null : parameters[0].ParameterType;
				m.Invoke(b, type == null ? null : new[] { type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture) });
			}
			catch (TargetInvocationException e)
			{
				Print("Exception in " + b.GetType().Name + "." + name + ": " + e.InnerException);
			}
			return true;
		}
	}
}
