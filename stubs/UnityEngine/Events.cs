// Stand-in for the Unity engine: UnityAction, UnityEvent and the pointer event data. Written from the game's calls; not Unity's code.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events {
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);
	public delegate void UnityAction<T0, T1>(T0 arg0, T1 arg1);

	/// <summary>Listeners in order of adding; Invoke calls a snapshot of them, each one's exception logged and the rest still called.</summary>
	public abstract class UnityEventBase {
		internal static void Call(Action call) {
			try {
				call();
			} catch (Exception e) {
				Debug.LogException(e);
			}
		}
	}

	public class UnityEvent : UnityEventBase {
		readonly List<UnityAction> calls = new List<UnityAction>();

		public void AddListener(UnityAction call) { if (call != null) calls.Add(call); }
		public void RemoveAllListeners() => calls.Clear();

		public void Invoke() {
			foreach (UnityAction call in calls.ToArray()) Call(() => call());
		}
	}

	public class UnityEvent<T0> : UnityEventBase {
		readonly List<UnityAction<T0>> calls = new List<UnityAction<T0>>();

		public void AddListener(UnityAction<T0> call) { if (call != null) calls.Add(call); }
		public void RemoveAllListeners() => calls.Clear();

		public void Invoke(T0 arg0) {
			foreach (UnityAction<T0> call in calls.ToArray()) Call(() => call(arg0));
		}
	}
}

namespace UnityEngine.EventSystems {
	public class BaseEventData { }

	/// <summary>A pointer press, move or release: its screen position and which button.</summary>
	public class PointerEventData : BaseEventData {
		public enum InputButton { Left = 0, Right = 1, Middle = 2 }

		public Vector2 position { get; set; }
		public InputButton button { get; set; }
	}
}
