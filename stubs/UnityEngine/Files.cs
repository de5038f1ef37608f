// Stand-in for the Unity engine: Application, WWW on file:// URLs, Resources, Texture2D, Sprite, JsonUtility and Debug. Written from the game's calls; not Unity's code.
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using StbImageSharp;

namespace UnityEngine {
	public static class Application {
		static string persistent;

		/// <summary>Set by the host; by default a "save" folder in the current directory. Created when read.</summary>
		public static string persistentDataPath {
			get {
				string path = persistent ?? Path.Combine(Directory.GetCurrentDirectory(), "save");
				Directory.CreateDirectory(path);
				return path;
			}
			set => persistent = value;
		}

		/// <summary>The StreamingAssets folder beside the build.</summary>
		public static string streamingAssetsPath => Path.Combine(AppContext.BaseDirectory, "StreamingAssets");

		/// <summary>The host sees it as Host.quitRequested.</summary>
		public static void Quit() => Host.quitRequested = true;
	}

	public static class Debug {
		public static void Log(object message) => Console.WriteLine(message?.ToString() ?? "Null");
		public static void LogException(Exception exception) => Console.WriteLine(exception);
	}

	public class Texture : Object {
		public virtual int width => 0;
		public virtual int height => 0;
	}

	/// <summary>RGBA pixels, row 0 at the bottom.</summary>
	public class Texture2D : Texture {
		readonly int w, h;
		readonly byte[] rgba;

		public Texture2D(int width, int height) : this(width, height, new byte[Math.Max(0, width * height * 4)]) { }

		Texture2D(int width, int height, byte[] rgba) {
			w = width;
			h = height;
			this.rgba = rgba;
		}

		public override int width => w;
		public override int height => h;

		/// <summary>(0, 0) is the bottom-left pixel; coordinates outside wrap around.</summary>
		public Color GetPixel(int x, int y) {
			if (w == 0 || h == 0) return Color.clear;
			x = ((x % w) + w) % w;
			y = ((y % h) + h) % h;
			int i = (y * w + x) * 4;
			return new Color(rgba[i] / 255f, rgba[i + 1] / 255f, rgba[i + 2] / 255f, rgba[i + 3] / 255f);
		}

		/// <summary>Decodes an image file's bytes as RGBA, flipped so that row 0 is the bottom; null if it isn't an image.</summary>
		internal static Texture2D Decode(byte[] data, string name) {
			ImageResult image;
			try {
				image = ImageResult.FromMemory(data, ColorComponents.RedGreenBlueAlpha);
			} catch (Exception) {
				return null;
			}
			if (image == null || image.Data == null) return null;
			int w = image.Width, h = image.Height, row = w * 4;
			var flipped = new byte[row * h];
			for (int y = 0; y < h; y++) Buffer.BlockCopy(image.Data, (h - 1 - y) * row, flipped, y * row, row);
			return new Texture2D(w, h, flipped) { objectName = name ?? string.Empty };
		}
	}

	public class Sprite : Object {
		public Texture2D texture { get; private set; }
		public Rect rect { get; private set; }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) {
			if (texture == null) throw new ArgumentNullException(nameof(texture));
			return new Sprite { texture = texture, rect = rect, objectName = texture.name };
		}
	}

	/// <summary>Reads a file:// URL at once; yielding it resumes in the next frame. A missing file gives "" and no texture.</summary>
	public class WWW {
		readonly byte[] bytes;
		readonly string name;
		Texture2D tex;
		bool decoded;

		public WWW(string url) {
			const string scheme = "file://";
			name = Path.GetFileNameWithoutExtension(url);
			if (url != null && url.StartsWith(scheme, StringComparison.OrdinalIgnoreCase)) {
				string path = url.Substring(scheme.Length);
				try {
					if (File.Exists(path)) bytes = File.ReadAllBytes(path);
				} catch (Exception) {
					bytes = null;
				}
			}
			if (bytes == null) {
				text = string.Empty;
			} else {
				using var reader = new StreamReader(new MemoryStream(bytes), Encoding.UTF8, true);
				text = reader.ReadToEnd();
			}
		}

		public string text { get; }

		public Texture2D texture {
			get {
				if (!decoded) {
					decoded = true;
					if (bytes != null) tex = Texture2D.Decode(bytes, name);
				}
				return tex;
			}
		}
	}

	public static class Resources {
		/// <summary>A Texture2D from Resources/PATH.png beside the build; null when there is none (or for another type).</summary>
		public static T Load<T>(string path) where T : Object {
			if (!typeof(T).IsAssignableFrom(typeof(Texture2D))) return null;
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png");
			if (!File.Exists(file)) return null;
			return Texture2D.Decode(File.ReadAllBytes(file), Path.GetFileName(path)) as T;
		}
	}

	/// <summary>Public fields only, as the engine's serializer; FromJson throws on malformed input.</summary>
	public static class JsonUtility {
		static readonly JsonSerializerOptions options = new JsonSerializerOptions {
			IncludeFields = true,
			TypeInfoResolver = new DefaultJsonTypeInfoResolver { Modifiers = { FieldsOnly } }
		};

		static void FieldsOnly(JsonTypeInfo info) {
			if (info.Kind != JsonTypeInfoKind.Object) return;
			for (int i = info.Properties.Count - 1; i >= 0; i--)
				if (info.Properties[i].AttributeProvider is PropertyInfo) info.Properties.RemoveAt(i);
		}

		public static string ToJson(object obj) => obj == null ? string.Empty : JsonSerializer.Serialize(obj, obj.GetType(), options);

		public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
	}
}
