// Stand-in for the Unity engine: Object, GameObject, Component, Transform, RectTransform, MonoBehaviour, Instantiate and Destroy. Written from the game's calls; not Unity's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>Base of everything the game can hold a reference to. A destroyed Object compares == null.</summary>
	public class Object {
		internal bool destroyed;
		internal string objectName = string.Empty;

		public virtual string name { get => objectName; set => objectName = value; }

		internal bool alive => !destroyed;

		static bool IsNull(Object o) => o is null || o.destroyed;

		public static bool operator ==(Object a, Object b) {
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public override bool Equals(object other) {
			if (other is Object o) return this == o;
			return other == null && destroyed;
		}

		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

		public override string ToString() => name;

		public static T Instantiate<T>(T original) where T : Object => Cloner.Clone(original, null, false);

		public static T Instantiate<T>(T original, Transform parent) where T : Object => Cloner.Clone(original, parent, true);

		/// <summary>Immediate: a GameObject goes with its children, a component alone.</summary>
		public static void Destroy(Object obj) {
			if (IsNull(obj)) return;
			// Unity defers an object's destruction until after the current Update loop, so it
			// still compares unequal to null for the rest of that frame; here it is destroyed
			// before Destroy returns.
			if (obj is GameObject go) Host.DestroyObject(go);
			else if (obj is Transform) Debug.Log("Can't destroy Transform component of '" + obj.name + "'. Destroy the GameObject instead.");
			else if (obj is Component c) Host.DestroyComponent(c);
			else obj.destroyed = true;
		}

		/// <summary>Keeps the root of the object's hierarchy across scene loads.</summary>
		public static void DontDestroyOnLoad(Object target) {
			GameObject go = target as GameObject;
			if (target is Component c) go = c.gameObject;
			if (IsNull(go)) return;
			Transform t = go.transform;
			while (!(t.parentT is null)) t = t.parentT;
			t.gameObject.keep = true;
		}
	}

	public sealed class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool keep;
		Transform tr;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) {
			objectName = name;
			Host.objects.Add(this);
			// Every new GameObject gets a RectTransform here, whereas Unity gives a plain
			// Transform unless a RectTransform is asked for.
			tr = new RectTransform();
			Attach(tr);
		}

		public Transform transform => tr;
		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy {
			get {
				if (destroyed) return false;
				for (Transform t = tr; !(t is null); t = t.parentT)
					if (!t.go.active) return false;
				return true;
			}
		}

		public void SetActive(bool value) {
			if (active == value) return;
			bool was = activeInHierarchy;
			active = value;
			// Unity would also send OnEnable or OnDisable here; this stub only wakes newly active
			// behaviours and stops the coroutines of those that went inactive.
			if (was != activeInHierarchy) Host.ActivityChanged(this, !was);
		}

		internal void Attach(Component c) {
			c.go = this;
			c.serial = Host.NextSerial();
			components.Add(c);
			if (c is MonoBehaviour mb) Host.behaviours.Add(mb);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type) {
			var c = (Component)Activator.CreateInstance(type, true);
			Attach(c);
			if (c is MonoBehaviour mb) Host.AwakeOrQueue(mb);
			return c;
		}

		public T GetComponent<T>() {
			foreach (Component c in components)
				if (c is T t) return t;
			return default;
		}

		public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);

		public T[] GetComponentsInChildren<T>(bool includeInactive) {
			var found = new List<T>();
			Collect(tr, includeInactive, found);
			return found.ToArray();
		}

		static void Collect<T>(Transform t, bool includeInactive, List<T> found) {
			if (!includeInactive && !t.go.activeInHierarchy) return;
			foreach (Component c in t.go.components)
				if (c is T x) found.Add(x);
			foreach (Transform child in t.children) Collect(child, includeInactive, found);
		}
	}

	public class Component : Object {
		internal GameObject go;
		internal long serial;

		public GameObject gameObject => go;
		public Transform transform => go?.transform;
		public override string name { get => go?.name; set { if (!(go is null)) go.name = value; } }

		public T GetComponent<T>() => go.GetComponent<T>();
		public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>(false);
		public T[] GetComponentsInChildren<T>(bool includeInactive) => go.GetComponentsInChildren<T>(includeInactive);
	}

	/// <summary>Hides a public field from the editor; no effect here.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }

	/// <summary>Position in the parent's space; world position = parent position + parent lossy scale * local position.
	/// Rotation is only stored.</summary>
	public class Transform : Component {
		internal Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 localPos;
		Vector3 localScl = Vector3.one;
		Vector3 euler;

		public Vector3 localPosition { get => localPos; set => localPos = value; }
		public Vector3 localScale { get => localScl; set => localScl = value; }

		public Vector3 eulerAngles {
			get => euler;
			set => euler = new Vector3(Mathf.Repeat(value.x, 360f), Mathf.Repeat(value.y, 360f), Mathf.Repeat(value.z, 360f));
		}

		public Vector3 lossyScale => parentT is null ? localScl : Vector3.Scale(parentT.lossyScale, localScl);

		public Vector3 position {
			// The parent's rotation is ignored, unlike Unity, which rotates the scaled local
			// position by the parent's rotation before adding the parent's position.
			get => parentT is null ? localPos : parentT.position + Vector3.Scale(parentT.lossyScale, localPos);
			set {
				if (parentT is null) { localPos = value; return; }
				Vector3 p = parentT.position, s = parentT.lossyScale, l = localPos;
				if (s.x != 0) l.x = (value.x - p.x) / s.x;
				if (s.y != 0) l.y = (value.y - p.y) / s.y;
				if (s.z != 0) l.z = (value.z - p.z) / s.z;
				localPos = l;
			}
		}

		public Transform parent { get => parentT; set => SetParent(value, true); }
		public int childCount => children.Count;

		public Transform GetChild(int index) {
			if (index < 0 || index >= children.Count) throw new ArgumentOutOfRangeException(nameof(index), "Transform child out of bounds");
			return children[index];
		}

		public void SetParent(Transform p) => SetParent(p, true);

		/// <summary>With worldPositionStays the world position and lossy scale are kept (a zero scale component of the new
		/// parent leaves that local component as it is).</summary>
		public void SetParent(Transform p, bool worldPositionStays) {
			if (!(p is null) && p.destroyed) p = null;
			if (ReferenceEquals(p, parentT)) return;
			for (Transform t = p; !(t is null); t = t.parentT) {
				if (ReferenceEquals(t, this)) {
					Debug.Log("SetParent: '" + name + "' can't be a child of itself or of its own child");
					return;
				}
			}
			bool was = go.activeInHierarchy;
			Vector3 world = position, worldScale = lossyScale;
			parentT?.children.Remove(this);
			parentT = p;
			p?.children.Add(this);
			if (worldPositionStays) {
				position = world;
				if (!(p is null)) {
					Vector3 s = p.lossyScale;
					if (s.x != 0) localScl.x = worldScale.x / s.x;
					if (s.y != 0) localScl.y = worldScale.y / s.y;
					if (s.z != 0) localScl.z = worldScale.z / s.z;
				} else {
					localScl = worldScale;
				}
			}
			if (was != go.activeInHierarchy) Host.ActivityChanged(go, !was);
		}

		internal void Link(Transform p) {
			parentT = p;
			p.children.Add(this);
		}

		public void SetAsLastSibling() {
			if (parentT is null) return;
			parentT.children.Remove(this);
			parentT.children.Add(this);
		}

		/// <summary>Finds a descendant by a path of child names ("a/b"), inactive ones too; null if none.</summary>
		public Transform Find(string path) {
			if (path == null) return null;
			return FindPath(this, path.Split('/'), 0);
		}

		static Transform FindPath(Transform t, string[] parts, int i) {
			if (i == parts.Length) return t;
			foreach (Transform child in t.children) {
				if (child.go.name != parts[i]) continue;
				Transform found = FindPath(child, parts, i + 1);
				if (!(found is null)) return found;
			}
			return null;
		}

		internal void CopyFrom(Transform src, bool worldPosition) {
			localPos = worldPosition ? src.position : src.localPos;
			localScl = src.localScl;
			euler = src.euler;
		}
	}

	/// <summary>A Transform with a size; rect is centred on the object.</summary>
	public class RectTransform : Transform {
		public Vector2 sizeDelta { get; set; } = new Vector2(100, 100);
		public Vector2 offsetMin { get; set; }
		/// <summary>
		/// Unity places the rect by the pivot, so x = -pivot.x * width; the centred rect here
		/// matches only the default pivot of (0.5, 0.5).
		/// </summary>
		public Rect rect => new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y);

		public Vector2 anchoredPosition {
			get => new Vector2(localPosition.x, localPosition.y);
			set => localPosition = new Vector3(value.x, value.y, localPosition.z);
		}
	}

	/// <summary>A game script: gets Awake, Start, Update, OnDestroy and host messages by name, private too.</summary>
	public class MonoBehaviour : Component {
		internal bool awoken, started;
		internal int running;

		/// <summary>Runs the routine to its first yield at once; it goes on in later frames while the object stays active.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
	}

	/// <summary>Deep copy of a hierarchy for Instantiate: fields copied, references inside the original remapped to the clones.</summary>
	static class Cloner {
		static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

		internal static T Clone<T>(T original, Transform parent, bool withParent) where T : Object {
			if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject srcRoot = original as GameObject ?? (original as Component)?.gameObject;
			if (srcRoot is null) {
				var copy = (Object)original.MemberwiseCloneObject();
				copy.objectName = original.name + "(Clone)";
				return (T)copy;
			}
			if (!(parent is null) && parent.destroyed) parent = null;
			var map = new Dictionary<object, Object>(ReferenceEqualityComparer.Instance);
			var pairs = new List<(Component src, Component dst)>();
			GameObject root = CloneTree(srcRoot, withParent ? parent : null, map, pairs);
			root.objectName = srcRoot.name + "(Clone)";
			root.transform.CopyFrom(srcRoot.transform, !withParent);
			foreach (var (src, dst) in pairs) CopyFields(src, dst, map);
			foreach (var (_, dst) in pairs)
				if (dst is MonoBehaviour mb) Host.AwakeOrQueue(mb);
			return (T)map[original];
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<object, Object> map, List<(Component, Component)> pairs) {
			var dst = new GameObject(src.name);
			dst.active = src.active;
			map[src] = dst;
			map[src.transform] = dst.transform;
			dst.transform.CopyFrom(src.transform, false);
			if (src.transform is RectTransform sr && dst.transform is RectTransform dr) {
				dr.sizeDelta = sr.sizeDelta;
				dr.offsetMin = sr.offsetMin;
			}
			if (!(parent is null)) dst.transform.Link(parent);
			foreach (Component c in src.components) {
				if (c is Transform) continue;
				var copy = (Component)Activator.CreateInstance(c.GetType(), true);
				dst.Attach(copy);
				map[c] = copy;
				pairs.Add((c, copy));
			}
			foreach (Transform child in src.transform.children.ToArray()) CloneTree(child.gameObject, dst.transform, map, pairs);
			return dst;
		}

		static FieldInfo[] Fields(Type type) {
			if (fieldCache.TryGetValue(type, out FieldInfo[] fields)) return fields;
			var list = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
				list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
			fields = list.ToArray();
			fieldCache[type] = fields;
			return fields;
		}

		static void CopyFields(Component src, Component dst, Dictionary<object, Object> map) {
			// Every instance field is copied, private and non-serialized ones too, whereas Unity's
			// Instantiate carries over only serialized fields and leaves the rest at their
			// defaults.
			foreach (FieldInfo f in Fields(src.GetType())) f.SetValue(dst, CopyValue(f.GetValue(src), map));
		}

		static object Remap(object value, Dictionary<object, Object> map) =>
			value != null && map.TryGetValue(value, out Object clone) ? clone : value;

		static object CopyValue(object value, Dictionary<object, Object> map) {
			switch (value) {
				case null: return null;
				case Events.UnityEventBase e: return Activator.CreateInstance(e.GetType(), true);
				case Object _: return Remap(value, map);
				case Array a when a.Rank == 1: {
					var copy = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
					for (int i = 0; i < a.Length; i++) copy.SetValue(Remap(a.GetValue(i), map), i);
					return copy;
				}
				case IList list when value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>): {
					var copy = (IList)Activator.CreateInstance(value.GetType());
					foreach (object item in list) copy.Add(Remap(item, map));
					return copy;
				}
				// Other reference values, such as plain class objects or dictionaries, end up
				// shared between original and clone, while Unity deep-copies serializable class
				// fields.
				default: return value;
			}
		}

		static object MemberwiseCloneObject(this Object o) =>
			typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, null);
	}
}
