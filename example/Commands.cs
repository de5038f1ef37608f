// The example host: it does the engine's part and no more. These are the player's commands: each
// runs the frames the engine would run and returns what the screen shows (the tests call Run too).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing;
using UnityEngine.UI;

public static class Commands
{
	public const string Usage = "commands: look | click PATH | type PATH TEXT | set PATH VALUE | cell X Y [right] | "
		+ "drag X1 Y1 X2 Y2 | wait SECONDS | focus on|off | buy PRODUCT_ID | quit";

	/// <summary>Runs one command line and returns what it shows.</summary>
	public static string Run(string line)
	{
		var a = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		int n = a.Length;
		bool right = n > 0 && a[n - 1] == "right";
		try
		{
			switch (n == 0 ? "" : a[0])
			{
				case "": return string.Empty;
				case "look": return Look();
				case "click" when n == 2: return On<Button>(a[1], b => b.onClick.Invoke(), "clicked " + a[1]);
				case "type" when n >= 2:
					int at = line.IndexOf(a[1], line.IndexOf("type") + 4) + a[1].Length + 1;   // TEXT as it is, spaces too
					string text = at < line.Length ? line.Substring(at) : string.Empty;
					return On<InputField>(a[1], f => f.text = text, $"typed \"{text}\" into {a[1]}");
				case "set" when n == 3:
					var go = Host.Find(a[1]);
					if (go != null && go.GetComponent<Toggle>() != null)
						return On<Toggle>(a[1], t => t.isOn = a[2] == "on" || a[2] == "true", $"set {a[1]} to {a[2]}");
					return On<Slider>(a[1], s => s.value = Float(a[2]), $"set {a[1]} to {a[2]}");
				case "cell" when n == 3 || n == 4 && right: return Stroke(Int(a[1]), Int(a[2]), Int(a[1]), Int(a[2]), right);
				case "drag" when n == 5 || n == 6 && right: return Stroke(Int(a[1]), Int(a[2]), Int(a[3]), Int(a[4]), right);
				case "wait" when n == 2:
					Host.Run(Float(a[1]));
					return "waited " + a[1] + " s";
				case "focus" when n == 2 && (a[1] == "on" || a[1] == "off"):
					Host.Broadcast("OnApplicationFocus", a[1] == "on");
					Host.Frame();
					return "focus " + a[1];
				case "buy" when n == 2:
					var bank = Host.Find("game/Bank");
					var listener = bank == null ? null : bank.GetComponent<PurchaseListener>();
					if (listener == null) return "there is no store here";
					Store.Purchase(a[1], listener.OnPurchaseFailed);
					Host.Frame();
					return "asked the store for " + a[1];
				default: return Usage;
			}
		}
		catch (Exception e)
		{
			return "error: " + e.Message;
		}
	}

	static int Int(string s) => int.Parse(s, CultureInfo.InvariantCulture);

	static float Float(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	/// <summary>"root/child/grandchild" of a transform.</summary>
	public static string Path(Transform t) => t.parent == null ? t.name : Path(t.parent) + "/" + t.name;

	/// <summary>Acts on the control T at the path when it is active, then runs a frame.</summary>
	static string On<T>(string path, Action<T> act, string done) where T : Component
	{
		var go = Host.Find(path);
		if (go == null) return path + " is not there";
		if (!go.activeInHierarchy) return path + " is not active";
		var c = go.GetComponent<T>();
		if (c == null) return path + " is no " + typeof(T).Name;
		act(c);
		Host.Frame();
		return done;
	}

	// ---- the board -------------------------------------------------------------------------

	static Mosaics Board() => Host.Find("game/Mosaics") is GameObject go && go != null ? go.GetComponent<Mosaics>() : null;

	/// <summary>Mosaics keeps its colour layers private; the host reads them for `look`.</summary>
	static GameColor ActivePage(Mosaics m)
	{
		if (m == null || m.loading || m.w == 0) return null;
		var pages = typeof(Mosaics).GetField("pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m) as List<GameColor>;
		return pages?.Find(p => p.clr == m.activeColor);
	}

	/// <summary>The screen position of cell (x, y), y = 0 the bottom row, as PositionToCell reads it.</summary>
	static PointerEventData At(Mosaics m, int x, int y, bool right)
	{
		Rect r = Mosaics.RectTransformToScreenSpace(m.field);
		float size = (r.max.x - r.min.x) / m.w;
		return new PointerEventData {
			position = new Vector2(r.min.x + (x + 0.5f) * size, r.min.y + (y + 0.5f) * size),
			button = right ? PointerEventData.InputButton.Right : PointerEventData.InputButton.Left
		};
	}

	/// <summary>Press on the first cell, move through every cell on the straight way, release on the last.</summary>
	static string Stroke(int x1, int y1, int x2, int y2, bool right)
	{
		var m = Board();
		if (m == null || !m.gameObject.activeInHierarchy || ActivePage(m) == null) return "there is no board";
		int mouse = right ? 1 : 0, steps = Math.Max(Math.Abs(x2 - x1), Math.Abs(y2 - y1));
		var way = new List<(int x, int y)>();
		for (int i = 0; i <= steps; i++)
			way.Add(steps == 0 ? (x1, y1) : (x1 + (int)Math.Round((x2 - x1) * (double)i / steps), y1 + (int)Math.Round((y2 - y1) * (double)i / steps)));

		Input.SetMouseButton(mouse, true);
		m.OnPointerDown(At(m, x1, y1, right));
		Host.Frame();
		for (int i = 0; i < way.Count && steps > 0; i++)   // a move inside the first cell fills it, as a real drag does
		{
			m.OnPointerMove(At(m, way[i].x, way[i].y, right));
			Host.Frame();
		}
		Input.SetMouseButton(mouse, false);
		m.OnPointerUp(At(m, x2, y2, right));
		Host.Frame();

		var page = ActivePage(m);
		var shown = new StringBuilder();
		foreach (var (x, y) in way)   // a press off the board shows nothing, as the game ignores it
			if (x >= 0 && y >= 0 && x < m.w && y < m.h) shown.Append(page == null ? '?' : Mark(m, page, x, y));
		return (steps == 0 ? "cell " : "drag ") + x1 + " " + y1 + (steps == 0 ? "" : " to " + x2 + " " + y2) + ": " + shown;
	}

	/// <summary>The colour index where a colour is set, X wrong, . unused or crossed, _ open.</summary>
	static char Mark(Mosaics m, GameColor page, int x, int y)
	{
		var c = page.field[x, y];
		if (c == null) return ' ';
		int clr = m.GetColorAt(x, y);
		if (clr != -1) return (char)('0' + clr);
		var state = (Mosaics.CellState)c.state;
		return state == Mosaics.CellState.WRONG ? 'X' : state == Mosaics.CellState.UNUSED || state == Mosaics.CellState.CROSSED ? '.' : '_';
	}

	static string Clues(List<Number> nums) => nums.Count == 0 ? "-" : string.Join(" ", nums.Select(n => n.num + (n.crossed ? "~" : "")));

	/// <summary>The active colour's board with its clues (a crossed clue ends with ~).</summary>
	static string BoardText(Mosaics m, GameColor page)
	{
		var sb = new StringBuilder();
		int t = (int)m.time;
		sb.AppendLine($"board: colour {m.activeColor} of {m.colors.Count} ({m.completeColors.Count} done), size {m.w}x{m.h}, "
			+ $"mistakes {m.mistakes}, time {t / 60 % 60:D2}:{t % 60:D2}, mode {(m.mode == 1 ? "cross" : "fill")}");
		if (m.hint.activeInHierarchy)   // the hint mark sits where its cell sits in the field
		{
			Vector3 at = m.hint.transform.localPosition;
			sb.AppendLine($"hint at cell {Math.Round((at.x + m.w * 50) / 100 - 0.5)} {Math.Round((at.y + m.h * 50) / 100 - 0.5)}");
		}
		for (int x = 0; x < m.w; x++)
			sb.AppendLine($"column {x}: {Clues(page.vnums[m.w - x - 1])}");
		var rows = new string[m.h];
		int width = 0;
		for (int y = 0; y < m.h; y++) width = Math.Max(width, (rows[y] = Clues(page.hnums[m.h - y - 1])).Length);
		for (int y = m.h - 1; y >= 0; y--)
		{
			sb.Append($"{y,3} {rows[y].PadLeft(width)} |");
			for (int x = 0; x < m.w; x++) sb.Append(Mark(m, page, x, y));
			sb.AppendLine("|");
		}
		sb.Append(new string(' ', width + 4) + " |");
		for (int x = 0; x < m.w; x++) sb.Append((char)('0' + x % 10));
		return sb.Append('|').ToString();
	}

	/// <summary>Active, and not under a CanvasGroup faded to nothing (a closed window, the UI in the tutorial).</summary>
	static bool Shown(Component c)
	{
		for (var t = c.transform; t != null; t = t.parent)
			if (t.GetComponent<CanvasGroup>() is CanvasGroup g && g != null && g.alpha <= 0) return false;
		return c.gameObject.activeInHierarchy;
	}

	/// <summary>Every shown text with its path (the clue numbers go with the board), every picture
	/// the game loaded, the music playing, then the board when a level is on it.</summary>
	static string Look()
	{
		var sb = new StringBuilder();
		foreach (var root in Host.Roots())
		{
			foreach (var t in root.GetComponentsInChildren<Text>())
				if (Shown(t) && !string.IsNullOrEmpty(t.text) && t.GetComponent<Number>() == null)
					sb.AppendLine(Path(t.transform) + ": " + t.text.Replace("\n", "\\n"));
			foreach (var i in root.GetComponentsInChildren<Image>())
				if (Shown(i) && i.sprite != null && !Scenes.Placeholder(i.sprite) && i.sprite.texture != null)
					sb.AppendLine(Path(i.transform) + ": picture " + i.sprite.texture.width + "x" + i.sprite.texture.height);
		}
		if (MusicManager.manager != null)
			foreach (var music in MusicManager.manager.GetComponentsInChildren<AudioSource>())
				if (music.isPlaying) sb.AppendLine($"music: {music.name} at volume {music.volume:0.##}");
		var m = Board();
		var page = ActivePage(m);
		if (page != null && !Player.player.menu) sb.AppendLine(BoardText(m, page));   // the board slides away for the level menu
		return sb.ToString().TrimEnd();
	}
}
