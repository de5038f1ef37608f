// Stand-in for the Unity engine: Camera, Screen, Cursor and AudioSource. They only record what they are told. Written from the game's calls; not Unity's code.
namespace UnityEngine {
	/// <summary>The one camera, of a fixed pixel size.</summary>
	public sealed class Camera {
		public static Camera main { get; } = new Camera();

		public int pixelWidth => 1366;
		public int pixelHeight => 768;
	}

	/// <summary>Records the window mode and the last resolution set.</summary>
	public static class Screen {
		public static bool fullScreen { get; set; } = true;
		public static int width { get; private set; } = 1366;
		public static int height { get; private set; } = 768;

		public static void SetResolution(int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}

	public enum CursorMode { Auto, ForceSoftware }

	/// <summary>Records the cursor last set (current is null for the system cursor).</summary>
	public static class Cursor {
		public static Texture2D current { get; private set; }

		public static void SetCursor(Texture2D texture, Vector2 hotspot, CursorMode cursorMode) {
			current = texture;
		}
	}

	/// <summary>Play/Stop set isPlaying; volume (0..1) is stored.</summary>
	public class AudioSource : Component {
		float vol = 1;

		public float volume { get => vol; set => vol = value < 0 ? 0 : value > 1 ? 1 : value; }
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}
}
