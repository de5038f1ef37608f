// Stand-in for the Unity engine: the UI components (Image, Text, Button, Toggle, Slider, InputField, CanvasGroup). They hold state; nothing is drawn. Written from the game's calls; not Unity's code.
using UnityEngine.Events;

namespace UnityEngine {
	/// <summary>Alpha (kept within 0..1), raycast blocking and interactable flags of a subtree.</summary>
	public class CanvasGroup : Component {
		float a = 1;

		public float alpha { get => a; set => a = value < 0 ? 0 : value > 1 ? 1 : value; }
		public bool blocksRaycasts { get; set; } = true;
		public bool interactable { get; set; } = true;
	}
}

namespace UnityEngine.UI {
	public class Graphic : Component {
		public Color color { get; set; } = Color.white;
	}

	public class Image : Graphic {
		public Sprite sprite { get; set; }

		/// <summary>Sizes the RectTransform to the sprite's pixel size.</summary>
		public void SetNativeSize() {
			if (sprite == null || !(transform is RectTransform rt)) return;
			rt.sizeDelta = sprite.rect.size;
		}
	}

	public class Text : Graphic {
		public string text { get; set; } = string.Empty;
	}

	public class Button : Component {
		public class ButtonClickedEvent : UnityEvent { }

		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();
	}

	public class Toggle : Component {
		public class ToggleEvent : UnityEvent<bool> { }

		bool on;

		public ToggleEvent onValueChanged { get; set; } = new ToggleEvent();

		/// <summary>Fires onValueChanged only when the value changes.</summary>
		public bool isOn {
			get => on;
			set {
				if (on == value) return;
				on = value;
				onValueChanged?.Invoke(value);
			}
		}
	}

	public class Slider : Component {
		float v;

		/// <summary>Kept within 0..1.</summary>
		public float value {
			get => v;
			set => v = value < 0 ? 0 : value > 1 ? 1 : value;
		}
	}

	public class InputField : Component {
		public string text { get; set; } = string.Empty;
		public void ActivateInputField() { }
	}
}
