// Stand-in for the Unity engine: the host's frame loop, the life cycle messages, coroutines, Time, Input and scenes. Written from the game's calls; not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>How the host program and the tests drive the stand-in (not a Unity type).</summary>
	public static class Host {
		/// <summary>Time.deltaTime of every frame.</summary>
		public static float frameTime = 0.05f;
		/// <summary>Set by Application.Quit().</summary>
		public static bool quitRequested;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<MonoBehaviour> heldAwake = new List<MonoBehaviour>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		internal static double gameTime;
		internal static int frameCount;
		internal static bool inFrame;
		static bool building;
		static string pendingScene;
		static long serial;

		internal static long NextSerial() => ++serial;

		/// <summary>One frame: Start of the not yet started, Update, coroutines, time advance, a pending scene load.</summary>
		public static void Frame() {
			if (inFrame) throw new InvalidOperationException("Host.Frame called during a frame");
			inFrame = true;
			frameCount++;
			Input.BeginFrame();
			try {
				RunStarts();
				RunUpdates();
				RunCoroutines();
				// The frame time's decimal value (0.05, not 0.0500000007), so the game time reads as round numbers.
				gameTime += (double)(decimal)frameTime;
				Input.EndFrame();
				if (pendingScene != null) {
					string scene = pendingScene;
					pendingScene = null;
					LoadNow(scene);
				}
			} finally {
				inFrame = false;
				Compact();
			}
		}

		/// <summary>Runs frames until that much game time has passed (at least one frame).</summary>
		public static void Run(float seconds) {
			double end = gameTime + seconds;
			do Frame(); while (gameTime + 1e-6 < end);
		}

		/// <summary>Sends the message (by name, private too) to every component of every live object that has had its Awake.</summary>
		public static void Broadcast(string message, object arg) {
			foreach (MonoBehaviour mb in behaviours.ToArray()) {
				if (mb.destroyed || !mb.awoken) continue;
				Send(mb, message, arg, true);
			}
		}

		/// <summary>Live root objects, in creation order.</summary>
		public static List<GameObject> Roots() {
			var roots = new List<GameObject>();
			foreach (GameObject go in objects)
				if (!go.destroyed && go.transform.parentT is null) roots.Add(go);
			return roots;
		}

		/// <summary>"root/child/grandchild" from the roots, inactive objects too; null if none.</summary>
		public static GameObject Find(string path) {
			if (string.IsNullOrEmpty(path)) return null;
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			foreach (GameObject root in Roots()) {
				if (root.name != first) continue;
				if (slash < 0) return root;
				Transform t = root.transform.Find(path.Substring(slash + 1));
				if (!(t is null)) return t.gameObject;
			}
			return null;
		}

		/// <summary>Destroys every object (kept ones too) and clears scenes, pending load, coroutines, time, input and quitRequested.</summary>
		public static void Reset() {
			foreach (GameObject root in Roots()) DestroyObject(root);
			objects.Clear();
			behaviours.Clear();
			foreach (Coroutine co in coroutines) co.done = true;
			coroutines.Clear();
			heldAwake.Clear();
			scenes.Clear();
			pendingScene = null;
			building = false;
			gameTime = 0;
			frameCount = 0;
			quitRequested = false;
			Input.Clear();
			Random.Reseed();
		}

		// ---- life cycle ----------------------------------------------------------------------

		static MethodInfo FindMessage(Type type, string name) {
			if (messages.TryGetValue((type, name), out MethodInfo found)) return found;
			for (Type t = type; found == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name == name && !m.IsGenericMethodDefinition && m.GetParameters().Length <= 1) {
						found = m;
						break;
					}
				}
			}
			messages[(type, name)] = found;
			return found;
		}

		static void Send(MonoBehaviour mb, string name, object arg = null, bool hasArg = false) {
			MethodInfo m = FindMessage(mb.GetType(), name);
			if (m == null) return;
			object result;
			try {
				result = m.Invoke(mb, m.GetParameters().Length == 1 ? new[] { hasArg ? arg : null } : null);
			} catch (TargetInvocationException e) {
				Debug.LogException(e.InnerException ?? e);
				return;
			} catch (Exception e) {
				Debug.LogException(e);
				return;
			}
			if (result is IEnumerator routine && name == "Start") StartCoroutine(mb, routine);
		}

		static void DoAwake(MonoBehaviour mb) {
			mb.awoken = true;
			Send(mb, "Awake");
		}

		/// <summary>Awake at once if the object is active (held back while a scene builder runs), else on first activation.</summary>
		internal static void AwakeOrQueue(MonoBehaviour mb) {
			if (building) {
				heldAwake.Add(mb);
				return;
			}
			if (!mb.destroyed && !mb.awoken && mb.go.activeInHierarchy) DoAwake(mb);
		}

		/// <summary>The object went active or inactive in the hierarchy: Awake the newly active, stop coroutines of the inactive.</summary>
		internal static void ActivityChanged(GameObject go, bool nowActive) {
			var affected = new List<MonoBehaviour>();
			CollectAffected(go.transform, affected, true);
			foreach (MonoBehaviour mb in affected) {
				if (nowActive) AwakeOrQueue(mb);
				else StopCoroutines(mb);
			}
		}

		static void CollectAffected(Transform t, List<MonoBehaviour> affected, bool top) {
			if (!top && !t.go.active) return;
			foreach (Component c in t.go.components)
				if (c is MonoBehaviour mb) affected.Add(mb);
			foreach (Transform child in t.children) CollectAffected(child, affected, false);
		}

		static void RunStarts() {
			bool again = true;
			while (again) {
				again = false;
				for (int i = 0; i < behaviours.Count; i++) {
					MonoBehaviour mb = behaviours[i];
					if (mb.destroyed || mb.started || !mb.awoken || !mb.go.activeInHierarchy) continue;
					mb.started = true;
					again = true;
					Send(mb, "Start");
				}
			}
		}

		static void RunUpdates() {
			var list = new List<MonoBehaviour>();
			foreach (MonoBehaviour mb in behaviours)
				if (!mb.destroyed && mb.started && mb.go.activeInHierarchy && FindMessage(mb.GetType(), "Update") != null) list.Add(mb);
			foreach (MonoBehaviour mb in list)
				if (!mb.destroyed && mb.go.activeInHierarchy) Send(mb, "Update");
		}

		internal static void DestroyObject(GameObject go) {
			if (go.destroyed) return;
			go.transform.parentT?.children.Remove(go.transform);
			go.transform.parentT = null;
			var all = new List<GameObject>();
			CollectObjects(go.transform, all);
			foreach (GameObject o in all)
				foreach (Component c in o.components)
					if (c is MonoBehaviour mb) StopCoroutines(mb);
			foreach (GameObject o in all)
				foreach (Component c in o.components.ToArray())
					if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed) Send(mb, "OnDestroy");
			foreach (GameObject o in all) {
				foreach (Component c in o.components) c.destroyed = true;
				o.destroyed = true;
			}
		}

		static void CollectObjects(Transform t, List<GameObject> all) {
			all.Add(t.go);
			foreach (Transform child in t.children) CollectObjects(child, all);
		}

		internal static void DestroyComponent(Component c) {
			c.go.components.Remove(c);
			if (c is MonoBehaviour mb) {
				StopCoroutines(mb);
				if (mb.awoken) Send(mb, "OnDestroy");
			}
			c.destroyed = true;
		}

		static void Compact() {
			objects.RemoveAll(o => o.destroyed);
			behaviours.RemoveAll(b => b.destroyed);
			coroutines.RemoveAll(c => c.done);
		}

		// ---- coroutines ----------------------------------------------------------------------

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine) {
			if (routine == null) {
				Debug.Log("StartCoroutine: the routine is null");
				return null;
			}
			if (!owner.destroyed && !owner.go.activeInHierarchy) {
				Debug.Log("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
				return null;
			}
			var co = new Coroutine(owner, routine);
			owner.running++;
			coroutines.Add(co);
			Step(co);
			if (owner.destroyed) Finish(co);
			return co;
		}

		static void Finish(Coroutine co) {
			if (co.done) return;
			co.done = true;
			co.owner.running--;
		}

		internal static void StopCoroutines(MonoBehaviour mb) {
			if (mb.running == 0) return;
			foreach (Coroutine co in coroutines)
				if (!co.done && ReferenceEquals(co.owner, mb)) Finish(co);
		}

		/// <summary>Advances the routine to its next yield; a yielded IEnumerator runs nested and the outer goes on when it ends.</summary>
		static void Step(Coroutine co) {
			while (true) {
				IEnumerator top = co.stack.Peek();
				bool moved;
				try {
					moved = top.MoveNext();
				} catch (Exception e) {
					Debug.LogException(e);
					Finish(co);
					return;
				}
				if (co.done) return;
				if (!moved) {
					co.stack.Pop();
					if (co.stack.Count == 0) {
						Finish(co);
						return;
					}
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested) {
					co.stack.Push(nested);
					continue;
				}
				co.wait = y;
				co.waitFrame = frameCount;
				if (y is WaitForSeconds ws) co.waitUntil = gameTime + ws.seconds;
				return;
			}
		}

		static bool Ready(Coroutine co) {
			switch (co.wait) {
				case WaitForSeconds _: return frameCount > co.waitFrame && gameTime + 1e-6 >= co.waitUntil;
				case Coroutine other: return other.done;
				default: return frameCount > co.waitFrame;
			}
		}

		static void RunCoroutines() {
			foreach (Coroutine co in coroutines.ToArray()) {
				if (co.done || co.owner.destroyed || !co.owner.go.activeInHierarchy) continue;
				if (Ready(co)) Step(co);
			}
		}

		// ---- scenes --------------------------------------------------------------------------

		internal static void RequestScene(string name) {
			if (inFrame || building) pendingScene = name;
			else LoadNow(name);
		}

		static void LoadNow(string name) {
			if (!scenes.TryGetValue(name, out Action build)) {
				Debug.Log("Scene '" + name + "' couldn't be loaded because it has not been registered");
				return;
			}
			foreach (GameObject root in Roots())
				if (!root.keep) DestroyObject(root);
			building = true;
			try {
				build();
			} finally {
				building = false;
				var held = heldAwake.ToArray();
				heldAwake.Clear();
				Array.Sort(held, (a, b) => a.serial.CompareTo(b.serial));
				foreach (MonoBehaviour mb in held)
					if (!mb.destroyed && !mb.awoken && mb.go.activeInHierarchy) DoAwake(mb);
			}
		}
	}

	public class YieldInstruction { }

	/// <summary>A running routine; yielding it waits until it ends.</summary>
	public sealed class Coroutine : YieldInstruction {
		internal readonly MonoBehaviour owner;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object wait;
		internal int waitFrame;
		internal double waitUntil;
		internal bool done;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			stack.Push(routine);
		}
	}

	/// <summary>Resumes once that much game time has passed.</summary>
	public sealed class WaitForSeconds : YieldInstruction {
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	/// <summary>Resumes in the next frame.</summary>
	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public static class Time {
		public static float deltaTime => Host.frameTime;
		/// <summary>The game time: the sum of the frame times of the frames run so far.</summary>
		public static float fixedTime => (float)Host.gameTime;
	}

	/// <summary>Mouse buttons as the host sets them.</summary>
	public static class Input {
		const int Buttons = 8;
		static readonly bool[] held = new bool[Buttons];
		static readonly bool[] pending = new bool[Buttons];
		static readonly bool[] down = new bool[Buttons];

		public static bool GetMouseButton(int button) => button >= 0 && button < Buttons && held[button];

		/// <summary>True during the frame after the button went from up to down.</summary>
		public static bool GetMouseButtonDown(int button) =>
			button >= 0 && button < Buttons && (down[button] || (!Host.inFrame && pending[button]));

		/// <summary>Host side: the button's state from now on.</summary>
		public static void SetMouseButton(int button, bool pressed) {
			if (button < 0 || button >= Buttons) return;
			if (pressed && !held[button]) pending[button] = true;
			held[button] = pressed;
		}

		internal static void BeginFrame() {
			for (int i = 0; i < Buttons; i++) {
				down[i] = pending[i];
				pending[i] = false;
			}
		}

		internal static void EndFrame() => Array.Clear(down);

		internal static void Clear() {
			Array.Clear(held);
			Array.Clear(pending);
			Array.Clear(down);
		}
	}
}

namespace UnityEngine.SceneManagement {
	public static class SceneManager {
		/// <summary>Host side: the builder creates that scene's objects.</summary>
		public static void Register(string name, Action build) => Host.scenes[name] = build;

		/// <summary>Deferred to the end of the current frame; outside a frame it loads at once.</summary>
		public static void LoadScene(string name) => Host.RequestScene(name);
	}
}
