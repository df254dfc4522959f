// Part of the engine stand-in: the frame loop that the Unity player runs, and the one API that drives it.
//
// The Player stand-in and the tests use only this class:
//   PlayerLoop.ResourcesFolder      folder that Resources.Load reads (a path like "Tables/Item" is looked up there
//                                   as a text file: .txt, .csv, .bytes, .json, .xml, ...).
//   PlayerLoop.PlayerPrefsFile      file where PlayerPrefs keeps its keys (null: kept in memory only).
//   PlayerLoop.PersistentDataPath   Application.persistentDataPath (default: the PlayerPrefs file's folder).
//   PlayerLoop.Platform             Application.platform (default: the player of this machine's OS).
//   PlayerLoop.ScreenWidth/Height   Screen.width/height (default 1136 x 640, the size the game's UI is laid out for).
//   PlayerLoop.RunFrame(dt)         runs one frame of dt seconds (scaled by Time.timeScale for game time):
//                                   Start of new scripts, FixedUpdate, Update, Invoke timers, coroutines
//                                   (yield null / WaitForSeconds / a Coroutine or IEnumerator), LateUpdate, OnGUI,
//                                   WaitForEndOfFrame coroutines, then the Destroy calls due (OnDisable/OnDestroy).
//   PlayerLoop.QuitRequested        true once Application.Quit was called (OnApplicationQuit is sent that frame).
//   PlayerLoop.Logged               event raised with each Debug.Log* line (it also goes to standard output).
//   PlayerLoop.SetMouse(pos, held)  the mouse that Input reports from now on (the machine has no touch screen).
//   PlayerLoop.Reset()              destroys every object (OnDisable/OnDestroy) and clears time, timers, coroutines,
//                                   the quit flag and loaded assets; the settings above stay.
// Awake (and OnEnable) run inside AddComponent when the object is active, else when it is activated; an exception in
// a script's callback is logged and the frame goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		private sealed class InvokeEntry
		{
			public MonoBehaviour Owner;
			public string Method;
			public float Time;
			public float Rate;
		}

		private static readonly List<GameObject> s_GameObjects = new List<GameObject>();
		private static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		private static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		private static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
		private static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
		private static readonly Dictionary<(Type, string), MethodInfo> s_Methods = new Dictionary<(Type, string), MethodInfo>();
		private static bool s_InEndOfFrame;
		private static bool s_QuitSent;
		private static float s_FixedTime;
		private static string s_PersistentDataPath;
		private static RuntimePlatform? s_Platform;

		public static string ResourcesFolder { get; set; }

		public static string PlayerPrefsFile
		{
			get => PlayerPrefs.s_File;
			set => PlayerPrefs.SetFile(value);
		}

		public static string PersistentDataPath
		{
			get => s_PersistentDataPath ?? (PlayerPrefsFile != null ? Path.GetDirectoryName(Path.GetFullPath(PlayerPrefsFile)) : Directory.GetCurrentDirectory());
			set => s_PersistentDataPath = value;
		}

		public static RuntimePlatform Platform
		{
			get => s_Platform ?? (OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer);
			set => s_Platform = value;
		}

		public static int ScreenWidth { get; set; } = 1136;
		public static int ScreenHeight { get; set; } = 640;

		public static bool QuitRequested { get; private set; }

		public static event Action<LogType, string> Logged;

		internal static void Log(LogType type, string message)
		{
			Console.Out.WriteLine(message);
			Logged?.Invoke(type, message);
		}

		internal static void RequestQuit() { QuitRequested = true; }

		public static void SetMouse(Vector3 position, bool leftButtonHeld) => Input.SetMouse(position, leftButtonHeld);

		public static void RunFrame(float deltaTime)
		{
			Time.BeginFrame(deltaTime);
			foreach (MonoBehaviour mb in s_Behaviours.ToArray())
			{
				if (mb.m_Live && !mb.m_Started && !mb.m_Destroyed)
				{
					mb.m_Started = true;
					if (Call(mb, "Start") is IEnumerator routine && mb.gameObject.activeInHierarchy) StartCoroutine(mb, routine, "Start");
				}
			}
			MonoBehaviour[] running = s_Behaviours.FindAll(mb => mb.m_Started).ToArray();
			float delta = Time.deltaTime;
			s_FixedTime += delta;
			// Unity limits the fixed steps of one frame through Time.maximumDeltaTime; this loop
			// has no cap, so a long frame runs every FixedUpdate step that the accumulated time
			// allows.
			while (s_FixedTime >= Time.fixedDeltaTime && Time.fixedDeltaTime > 0f)
			{
				s_FixedTime -= Time.fixedDeltaTime;
				Time.deltaTime = Time.fixedDeltaTime;
				CallAll(running, "FixedUpdate");
			}
			Time.deltaTime = delta;
			CallAll(running, "Update");
			RunInvokes();
			RunCoroutines(false);
			CallAll(running, "LateUpdate");
			// Unity calls OnGUI once for each GUI event of a frame, such as layout and repaint;
			// this stub calls it exactly once, with no event.
			CallAll(running, "OnGUI");
			s_InEndOfFrame = true;
			RunCoroutines(true);
			s_InEndOfFrame = false;
			// Unity carries out due Destroy calls after the Update loop and before rendering; here
			// they run only after the end-of-frame coroutines.
			RunPendingDestroy();
			Input.EndFrame();
			if (QuitRequested && !s_QuitSent)
			{
				s_QuitSent = true;
				foreach (MonoBehaviour mb in s_Behaviours.ToArray())
				{
					if (mb.m_Awoken && !mb.m_Destroyed) Call(mb, "OnApplicationQuit");
				}
			}
		}

		public static void Reset()
		{
			foreach (GameObject go in s_GameObjects.ToArray())
			{
				if (!go.m_Destroyed && go.transform.m_Parent == null) DestroyNow(go);
			}
			s_GameObjects.Clear();
			s_Behaviours.Clear();
			s_Coroutines.Clear();
			s_Invokes.Clear();
			s_PendingDestroy.Clear();
			s_InEndOfFrame = false;
			s_QuitSent = false;
			s_FixedTime = 0f;
			QuitRequested = false;
			Time.Reset();
			Input.Reset();
			Resources.Clear();
			PlayerPrefs.SetFile(PlayerPrefs.s_File);
		}

		private static void CallAll(MonoBehaviour[] behaviours, string method)
		{
			foreach (MonoBehaviour mb in behaviours)
			{
				if (mb.m_Live && !mb.m_Destroyed) Call(mb, method);
			}
		}

		// ---- objects ----

		internal static void Register(GameObject go) => s_GameObjects.Add(go);
		internal static void Register(MonoBehaviour mb) => s_Behaviours.Add(mb);

		internal static GameObject Find(string name)
		{
			if (name == null) return null;
			if (name.Contains("/"))
			{
				string path = name.TrimStart('/');
				int slash = path.IndexOf('/');
				string rootName = slash < 0 ? path : path.Substring(0, slash);
				foreach (GameObject go in s_GameObjects)
				{
					if (go.m_Destroyed || go.transform.m_Parent != null || go.name != rootName) continue;
					Transform t = slash < 0 ? go.transform : go.transform.Find(path.Substring(slash + 1));
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
				if (name.StartsWith("/")) return null;
			}
			foreach (GameObject go in s_GameObjects)
			{
				if (go.name == name && go.activeInHierarchy) return go;
			}
			if (name.Contains("/"))
			{
				foreach (GameObject go in s_GameObjects)
				{
					if (!go.activeInHierarchy) continue;
					Transform t = go.transform.Find(name);
					if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
				}
			}
			return null;
		}

		internal static List<Collider> ActiveColliders(int layerMask)
		{
			var list = new List<Collider>();
			foreach (GameObject go in s_GameObjects)
			{
				if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0) continue;
				foreach (Component c in go.m_Components)
				{
					if (c is Collider col && col.enabled && !col.m_Destroyed) list.Add(col);
				}
			}
			return list;
		}

		internal static Camera FindCamera(string tag)
		{
			foreach (GameObject go in s_GameObjects)
			{
				if (!go.activeInHierarchy || !go.CompareTag(tag)) continue;
				Camera cam = go.GetComponent<Camera>();
				if (cam != null && cam.enabled) return cam;
			}
			return null;
		}

		// Runs a change (SetActive, a new parent) and then the OnEnable/OnDisable (and first Awake) of every object
		// below whose active-in-hierarchy state it changed, parents first.
		internal static void ChangeHierarchy(GameObject root, Action change)
		{
			var before = new List<KeyValuePair<GameObject, bool>>();
			Collect(root.transform, before);
			change();
			foreach (KeyValuePair<GameObject, bool> entry in before)
			{
				GameObject go = entry.Key;
				bool now = go.activeInHierarchy;
				if (now == entry.Value || go.m_Destroyed) continue;
				foreach (Component c in go.m_Components.ToArray())
				{
					if (!(c is MonoBehaviour mb) || mb.m_Destroyed) continue;
					if (now) Activate(mb);
					else Deactivate(mb, true);
				}
			}
		}

		private static void Collect(Transform t, List<KeyValuePair<GameObject, bool>> list)
		{
			list.Add(new KeyValuePair<GameObject, bool>(t.gameObject, t.gameObject.activeInHierarchy));
			foreach (Transform child in t.m_Children) Collect(child, list);
		}

		// Awake and OnEnable of a new hierarchy (Instantiate), parents first.
		internal static void ActivateHierarchy(GameObject root)
		{
			var all = new List<KeyValuePair<GameObject, bool>>();
			Collect(root.transform, all);
			foreach (KeyValuePair<GameObject, bool> entry in all)
			{
				if (!entry.Value) continue;
				foreach (Component c in entry.Key.m_Components.ToArray())
				{
					if (c is MonoBehaviour mb && !mb.m_Destroyed) Activate(mb);
				}
			}
		}

		internal static void Activate(MonoBehaviour mb)
		{
			if (!mb.m_Awoken)
			{
				mb.m_Awoken = true;
				Call(mb, "Awake");
			}
			if (!mb.m_Destroyed && mb.m_Enabled && !mb.m_Live && mb.gameObject.activeInHierarchy)
			{
				mb.m_Live = true;
				Call(mb, "OnEnable");
			}
		}

		private static void Deactivate(MonoBehaviour mb, bool objectInactive)
		{
			if (mb.m_Live)
			{
				mb.m_Live = false;
				Call(mb, "OnDisable");
			}
			if (objectInactive) StopCoroutines(mb, c => true);
		}

		internal static void EnabledChanged(MonoBehaviour mb)
		{
			if (mb.m_Destroyed || !mb.gameObject.activeInHierarchy) return;
			if (mb.m_Enabled) Activate(mb);
			else Deactivate(mb, false);
		}

		internal static void ScheduleDestroy(Object obj, float delay)
		{
			s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + delay));
		}

		private static void RunPendingDestroy()
		{
			var due = s_PendingDestroy.FindAll(p => p.Value <= Time.time);
			s_PendingDestroy.RemoveAll(p => p.Value <= Time.time);
			foreach (KeyValuePair<Object, float> p in due) DestroyNow(p.Key);
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.m_Destroyed) return;
			if (obj is GameObject go)
			{
				var all = new List<KeyValuePair<GameObject, bool>>();
				Collect(go.transform, all);
				foreach (KeyValuePair<GameObject, bool> entry in all)
				{
					foreach (Component c in entry.Key.m_Components.ToArray())
					{
						if (c is MonoBehaviour mb) EndBehaviour(mb);
					}
				}
				go.transform.SetParentRaw(null);
				foreach (KeyValuePair<GameObject, bool> entry in all)
				{
					foreach (Component c in entry.Key.m_Components) c.m_Destroyed = true;
					entry.Key.m_Destroyed = true;
					s_GameObjects.Remove(entry.Key);
				}
			}
			else if (obj is Transform)
			{
				Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
			}
			else if (obj is Component comp)
			{
				if (comp is MonoBehaviour mb) EndBehaviour(mb);
				comp.m_Destroyed = true;
				comp.gameObject.m_Components.Remove(comp);
			}
			else
			{
				obj.m_Destroyed = true;
			}
		}

		private static void EndBehaviour(MonoBehaviour mb)
		{
			if (mb.m_Destroyed) return;
			Deactivate(mb, true);
			if (mb.m_Awoken) Call(mb, "OnDestroy");
			CancelInvoke(mb, null);
			StopCoroutines(mb, c => true);
			s_Behaviours.Remove(mb);
			mb.m_Destroyed = true;
		}

		// ---- messages ----

		// Finds a script's method by name, private ones and those of its base classes too, as Unity's messages do.
		private static MethodInfo FindMethod(Type type, string name, int maxParams)
		{
			var key = (type, name + "/" + maxParams);
			if (s_Methods.TryGetValue(key, out MethodInfo found)) return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name == name && m.GetParameters().Length <= maxParams && !m.ContainsGenericParameters)
					{
						found = m;
						break;
					}
				}
				if (found != null) break;
			}
			s_Methods[key] = found;
			return found;
		}

		private static object Call(MonoBehaviour mb, string method)
		{
			MethodInfo m = FindMethod(mb.GetType(), method, 0);
			if (m == null) return null;
			return Invoke(mb, m, Array.Empty<object>());
		}

		internal static object SendMessage(MonoBehaviour mb, string method, object value)
		{
			MethodInfo m = FindMethod(mb.GetType(), method, 1);
			if (m == null) return null;
			return Invoke(mb, m, m.GetParameters().Length == 0 ? Array.Empty<object>() : new[] { value });
		}

		private static object Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try
			{
				return m.Invoke(mb, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
			}
			catch (Exception e)
			{
				Debug.LogException(e);
			}
			return null;
		}

		// ---- Invoke ----

		internal static void AddInvoke(MonoBehaviour mb, string method, float time, float rate)
		{
			s_Invokes.Add(new InvokeEntry { Owner = mb, Method = method, Time = Time.time + time, Rate = rate });
		}

		internal static void CancelInvoke(MonoBehaviour mb, string method)
		{
			s_Invokes.RemoveAll(e => e.Owner == (object)mb && (method == null || e.Method == method));
		}

		internal static bool IsInvoking(MonoBehaviour mb, string method)
		{
			return s_Invokes.Exists(e => e.Owner == (object)mb && (method == null || e.Method == method));
		}

		private static void RunInvokes()
		{
			foreach (InvokeEntry e in s_Invokes.ToArray())
			{
				if (e.Time > Time.time || !s_Invokes.Contains(e)) continue;
				if (e.Rate > 0f) e.Time += e.Rate;
				else s_Invokes.Remove(e);
				if (e.Owner.m_Destroyed)
				{
					s_Invokes.Remove(e);
					continue;
				}
				if (FindMethod(e.Owner.GetType(), e.Method, 0) == null)
				{
					Debug.LogError("Trying to Invoke method: " + e.Owner.GetType().Name + "." + e.Method + " couldn't be called.");
					continue;
				}
				Call(e.Owner, e.Method);
			}
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string methodName)
		{
			if (routine == null) return null;
			if (mb.m_Destroyed || !mb.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
				return null;
			}
			var co = new Coroutine { m_Owner = mb, m_Routine = routine, m_MethodName = methodName };
			s_Coroutines.Add(co);
			Step(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour mb, Predicate<Coroutine> match)
		{
			foreach (Coroutine co in s_Coroutines.ToArray())
			{
				if (co.m_Owner == (object)mb && match(co)) Finish(co);
			}
		}

		private static void Finish(Coroutine co)
		{
			co.m_Done = true;
			s_Coroutines.Remove(co);
		}

		// Runs the coroutine to its next yield and notes what it waits for.
		private static void Step(Coroutine co)
		{
			bool more;
			try
			{
				more = co.m_Routine.MoveNext();
			}
			catch (Exception e)
			{
				Debug.LogException(e);
				more = false;
			}
			if (!more || co.m_Done)
			{
				Finish(co);
				return;
			}
			object current = co.m_Routine.Current;
			co.m_WaitFor = null;
			co.m_EndOfFrame = false;
			co.m_ResumeTime = 0f;
			co.m_ResumeFrame = Time.frameCount + 1;
			// Only these yield values are told apart here. Anything else, WaitForFixedUpdate
			// included, resumes on the next frame, whereas Unity resumes after the next
			// FixedUpdate.
			switch (current)
			{
			case WaitForSeconds wait:
				co.m_ResumeTime = Time.time + wait.m_Seconds;
				break;
			case WaitForEndOfFrame _:
				co.m_EndOfFrame = true;
				co.m_ResumeFrame = s_InEndOfFrame ? Time.frameCount + 1 : Time.frameCount;
				break;
			case Coroutine child:
				co.m_WaitFor = child;
				break;
			case IEnumerator nested:
				co.m_WaitFor = StartCoroutine(co.m_Owner, nested, null);
				break;
			}
		}

		private static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in s_Coroutines.ToArray())
			{
				if (co.m_Done || co.m_EndOfFrame != endOfFrame || co.m_ResumeFrame > Time.frameCount) continue;
				if (co.m_Owner.m_Destroyed)
				{
					Finish(co);
					continue;
				}
				if (co.m_WaitFor != null && !co.m_WaitFor.m_Done) continue;
				if (Time.time < co.m_ResumeTime) continue;
				Step(co);
			}
		}
	}
}
