// The example host: it does the engine's part and no more. In Unity the editor's scenes create the
// objects; here each scene's builder makes them, with the public fields and the children that the
// game's scripts expect. Art is blank placeholder sprites; a text that the scene would localise
// carries LocalizedString with its key as its text.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
	public static void Register()
	{
		SceneManager.Register("boot", () => Child<LoadGame>(Root("boot"), "LoadGame"));
		SceneManager.Register("menu", Menu);
		SceneManager.Register("game", Game);
	}

	// ---- helpers: a child object with its components -----------------------------------------

	/// <summary>A scene root at the screen centre, scale 1, so world positions are screen pixels.</summary>
	static Transform Root(string name)
	{
		var t = new GameObject(name).transform;
		t.localPosition = new Vector3(683, 384, 0);
		return t;
	}

	static GameObject Go(Transform parent, string name)
	{
		var go = new GameObject(name);
		if (parent != null) go.transform.SetParent(parent);
		go.transform.localPosition = Vector3.zero;
		go.transform.localScale = Vector3.one;
		return go;
	}

	static T Child<T>(Transform parent, string name) where T : Component => With<T>(Go(parent, name).transform);

	/// <summary>The object's component T, added if it has none (every object has a RectTransform).</summary>
	static T With<T>(Component c) where T : Component
	{
		var t = c.gameObject.GetComponent<T>();
		return t != null ? t : c.gameObject.AddComponent<T>();
	}

	static RectTransform Rect<T>(Transform parent, string name) where T : Component => With<RectTransform>(Child<T>(parent, name));

	static GameObject Pic(Transform parent, string name) => Child<Image>(parent, name).gameObject;

	/// <summary>A Text; with a key it carries LocalizedString and the key as its text.</summary>
	static Text Label(Transform parent, string name, string key = null, string text = null)
	{
		var t = Child<Text>(parent, name);
		t.text = key ?? text ?? string.Empty;
		t.color = Color.white;
		if (key != null) t.gameObject.AddComponent<LocalizedString>();
		return t;
	}

	/// <summary>A button (Image + Button) with an optional localised caption child "label".</summary>
	static Button Btn(Transform parent, string name, string key = null)
	{
		var b = With<Button>(Child<Image>(parent, name));
		if (key != null) Label(b.transform, "label", key);
		return b;
	}

	/// <summary>A window that its script hides in its own Start: built active, with Image and CanvasGroup.</summary>
	static T Window<T>(Transform parent, string name) where T : Component
	{
		var w = Child<T>(parent, name);
		With<Image>(w).color = new Color(0, 0, 0, 0);
		With<CanvasGroup>(w);
		return w;
	}

	static T[] Many<T>(int n, Func<int, T> make)
	{
		var a = new T[n];
		for (int i = 0; i < n; i++) a[i] = make(i);
		return a;
	}

	static readonly HashSet<Sprite> blanks = new HashSet<Sprite>();

	/// <summary>True for the blank placeholder art, false for a picture the game loaded.</summary>
	public static bool Placeholder(Sprite s) => blanks.Contains(s);

	static Sprite[] Blanks(int n) => Many(n, i => {
		var s = Sprite.Create(new Texture2D(4, 4), new Rect(0, 0, 4, 4), Vector2.zero);
		blanks.Add(s);
		return s;
	});

	/// <summary>Star markers: a Text "*" each, so `look` shows how many are lit.</summary>
	static GameObject[] Stars(Transform parent) => Many(3, i => Label(parent, "star" + (i + 1), null, "*").gameObject);

	// ---- the objects both scenes have ----------------------------------------------------------

	/// <summary>Settings, Player, MusicManager and AudioManager: separate roots that keep themselves
	/// across scenes (the scripts destroy their duplicates on a second visit).</summary>
	static void Persistent()
	{
		Child<Settings>(null, "Settings").cursor = new Texture2D(32, 32);
		Child<Player>(null, "Player");
		Child<AudioSource>(Child<MusicManager>(null, "MusicManager").transform, "menu");
		var audio = Child<AudioManager>(null, "AudioManager").transform;
		foreach (var n in new[] { "btn", "good", "bad", "hint", "coin", "win" }) Child<AudioSource>(audio, n);
	}

	static void Fader(Transform root)
	{
		var f = Child<Fader>(root, "Fader");
		With<Image>(f).color = Color.black;
		f.cg = With<CanvasGroup>(f);
		f.cg.alpha = 1;
	}

	static void MessageBoxWindow(Transform root)
	{
		var mb = Window<MessageBox>(root, "MessageBox");
		mb.message = Label(mb.transform, "message");
		mb.ok = Btn(mb.transform, "ok");
		mb.ok.transform.localPosition = new Vector3(-120, -100, 0);
		mb.okText = Label(mb.ok.transform, "label", "ok");
		mb.cancel = Btn(mb.transform, "cancel");
		mb.cancel.transform.localPosition = new Vector3(120, -100, 0);
		mb.cancelText = Label(mb.cancel.transform, "label", "cancel");
	}

	static void OptionsWindows(Transform root)
	{
		var pc = Window<OptionsPC>(root, "OptionsPC").transform;
		Label(pc, "title", "options");
		Btn(pc, "close", "close");
		Btn(pc, "moreoptions", "moreoptions");
		foreach (var n in new[] { "soundvolume", "musicvolume" }) Label(Child<Slider>(pc, n).transform, "label", n);
		foreach (var n in new[] { "fullscreen", "customcursor" }) Label(Child<Toggle>(pc, n).transform, "label", n);

		var o = Window<Options>(root, "Options");
		var ot = o.transform;
		Label(Pic(ot, "bg").transform, "lang");                  // Options writes "More options" here
		o.message = Label(ot, "message");
		Label(ot, "tilecover", "tilecover");
		o.covers = Many(6, i => Btn(ot, "cover" + i));
		o.selection = Many(6, i => Pic(ot, "coverselected" + i));
		o.langIcons = Many(7, i => Btn(ot, "lang" + i));
		o.langSelection = Many(7, i => Pic(ot, "langselected" + i));
		Label(ot, "difficulty", "difficulty");
		o.checkbox = new[] { Btn(ot, "easy", "easy"), Btn(ot, "advanced", "advanced") };
		o.checkers = new[] { Pic(ot, "easychecked"), Pic(ot, "advancedchecked") };
		o.ok = Btn(ot, "ok", "ok");
		o.cancel = Btn(ot, "cancel", "cancel");
	}

	// ---- menu --------------------------------------------------------------------------------

	static void Menu()
	{
		Persistent();
		var root = Root("menu");

		var main = Child<MainMenu>(root, "MainMenu").transform;
		Btn(main, "play", "play");
		Btn(main, "options", "options");
		Btn(main, "quit", "quit");
		Label(Btn(main, "profiles", "changeprofile").transform, "profile");   // "Welcome: NAME"

		MessageBoxWindow(root);

		var ng = Window<NewGame>(root, "NewGame").transform;
		Label(ng, "title", "enterprofile");
		Child<InputField>(ng, "InputField");
		foreach (var n in new[] { "msgboxyes", "msgboxno", "msgboxok" }) Btn(ng, n, n);

		OptionsWindows(root);

		var pr = Window<Profiles>(root, "Profiles").transform;
		Label(pr, "title", "profiles");
		Pic(pr, "selected");
		for (int i = 1; i <= 5; i++)
		{
			Btn(pr, "profile" + i).transform.localPosition = new Vector3(0, 150 - 60 * i, 0);
			Label(pr, "player" + i);
			Label(pr, "time" + i);
		}
		foreach (var n in new[] { "select", "new", "delete" }) Btn(pr, n, n);

		With<Image>(Child<Splash>(root, "Splash"));
		Fader(root);
	}

	// ---- game --------------------------------------------------------------------------------

	static void Game()
	{
		var root = Root("game");

		// the board; its templates (cell, number, back, coin) are hidden by Mosaics.Start
		var bg1 = Child<Image>(root, "background1");
		var bg2 = Child<Image>(root, "background2");
		bg2.color = Color.white;                      // alpha 1: no crossfade running
		var flare = Child<Image>(root, "flare");
		var loadingBar = Pic(root, "loadingBar");
		var m = Child<Mosaics>(root, "Mosaics");
		var mt = m.transform;
		m.background1 = bg1; m.background2 = bg2; m.flare = flare; m.loadingBar = loadingBar;
		m.fieldBackground = Rect<CanvasGroup>(mt, "fieldBackground");
		With<Image>(m.fieldBackground);
		m.field = Rect<Image>(mt, "field");
		m.hint = Pic(mt, "hint");                     // placed like a cell of the field, which sits at (0, 0)
		m.GameTutorial = Rect<Image>(mt, "tutorial");
		m.hand = Pic(mt, "hand");
		m.cell = Child<Cell>(mt, "cell");
		With<Image>(m.cell);
		m.cell.cover = Child<Image>(m.cell.transform, "cover"); m.cell.color = Child<Image>(m.cell.transform, "color");
		m.cell.wrong = Pic(m.cell.transform, "wrong"); m.cell.unused = Pic(m.cell.transform, "unused");
		m.number = Child<Number>(mt, "number");
		With<Text>(m.number).color = Color.white;
		m.number.cross = Rect<Image>(m.number.transform, "cross");
		m.back = Rect<Image>(mt, "back");
		m.coin = Child<Coin>(mt, "coin");
		With<Image>(m.coin);
		m.coin.sprites = Blanks(4);
		m.covers = Blanks(6);
		m.counter = Pic(mt, "counter");
		m.counterLabel = Label(m.counter.transform, "counterLabel");

		// the win screen
		m.levelTitle = Label(root, "levelTitle");
		m.continueButton = Btn(root, "continue", "continue");
		m.didYouKnowButton = Btn(root, "didyouknow", "didyouknow");
		m.continueRightButton = Btn(root, "continueRight", "continue");
		foreach (var c in new Component[] { m.levelTitle, m.continueButton, m.didYouKnowButton, m.continueRightButton })
			With<CanvasGroup>(c);
		m.stars = Stars(Go(root, "stars").transform);

		// the game UI, in its own canvas: Mosaics hides that canvas in the tutorial, while UI sets
		// the alpha of its own CanvasGroup every frame; the tutorial's mark over the colour buttons
		// stays outside it
		var canvas = Child<CanvasGroup>(root, "UICanvas");
		m.UICanvasGroup = canvas;
		m.UITutorial = Rect<Image>(root, "UITutorial");
		var ui = Child<UI>(canvas.transform, "UI");
		var ut = ui.transform;
		ui.mosaics = m;
		With<CanvasGroup>(ui);
		ui.buttons = Many(6, i => {
			var cb = Child<Colorbutton>(ut, "color" + i);
			cb.button = With<Button>(cb);
			With<Image>(cb);
			cb.color = Child<Image>(cb.transform, "color");
			cb.active = Pic(cb.transform, "active"); cb.padlock = Pic(cb.transform, "padlock"); cb.done = Pic(cb.transform, "done");
			return cb;
		});
		ui.mode = new[] { Btn(ut, "fill"), Btn(ut, "cross") };
		ui.modeSelected = new[] { Pic(ut, "fillSelected"), Pic(ut, "crossSelected") };
		foreach (var n in new[] { "size", "colorsleft", "time", "mistakes" }) Label(ut, n + "Caption", n);
		ui.size = Label(ut, "size"); ui.colorsLeft = Label(ut, "colorsLeft");
		ui.time = Label(ut, "time"); ui.mistakes = Label(ut, "mistakes");
		ui.hint = Btn(ut, "hint");
		ui.hintLabel = Label(ui.hint.transform, "label", "hint");
		ui.addMoreHints = Pic(ui.hint.transform, "addMore");
		ui.undo = Btn(ut, "undo");
		ui.undoCount = Label(ui.undo.transform, "count");
		ui.replay = Btn(ut, "replay", "replay");
		ui.back = Btn(ut, "back", "back");
		ui.settings = Btn(ut, "settings", "options");
		ui.addCoins = Btn(ut, "coins");
		ui.coinsCount = Label(ui.addCoins.transform, "count");
		ui.addMoreCoinsPlus = Pic(ui.addCoins.transform, "plus");
		m.coinTarget = Go(ui.addCoins.transform, "coinTarget");

		m.tutorialFrame = Rect<Image>(root, "tutorialFrame");
		m.tutorialLabel = Label(m.tutorialFrame, "label");

		// the level menu; its slot templates are built inactive and cloned at run time
		var map = Child<Map>(root, "Map");
		map.mosaics = m;
		map.window = Go(map.transform, "window");
		var vs = map.volumeSlot = Child<VolumeSlot>(Go(map.window.transform, "volumes").transform, "volume");
		vs.button = With<Button>(vs);
		With<Image>(vs);
		vs.preview = Child<Image>(vs.transform, "preview");
		vs.solved = Label(vs.transform, "solved");
		vs.gameObject.SetActive(false);
		var ls = map.levelSlot = Child<LevelSlot>(Go(map.window.transform, "levels").transform, "level");
		var lt = ls.transform;
		ls.button = With<Button>(ls);
		With<Image>(ls);
		ls.preview = Child<Image>(lt, "preview");
		ls.title = Label(lt, "title"); ls.time = Label(lt, "time"); ls.size = Label(lt, "size");
		ls.colors = Label(lt, "colors"); ls.mistakes = Label(lt, "mistakes"); ls.dailyPuzzlesSolved = Label(lt, "dailyPuzzlesSolved");
		ls.locked = Label(lt, "locked", null, "locked").gameObject;
		ls.newLevel = Label(lt, "newLevel", "new").gameObject;
		ls.solvedLevel = Pic(lt, "solvedLevel"); ls.dailyPuzzle = Pic(lt, "dailyPuzzle");
		ls.dailyPuzzleSolvedLabel = Pic(lt, "dailyPuzzleSolvedLabel"); ls.ruby = Pic(lt, "ruby");
		ls.stars = Stars(lt);
		ls.gameObject.SetActive(false);
		map.help = Btn(map.window.transform, "help");
		map.mainMenu = Btn(map.window.transform, "mainmenu", "mainmenu");

		// the windows
		MessageBoxWindow(root);
		OptionsWindows(root);
		string[] packs = { "1 for 30", "5 for 120", "10 for 210" };
		var hs = Window<HintShop>(root, "HintShop");
		hs.close = Btn(hs.transform, "close", "close");
		hs.buy = Many(3, i => { var b = Btn(hs.transform, "buy" + i); Label(b.transform, "label", null, packs[i]); return b; });
		var us = Window<UndoShop>(root, "UndoShop");
		us.close = Btn(us.transform, "close", "close");
		us.buy = Many(3, i => { var b = Btn(us.transform, "buy" + i); Label(b.transform, "label", null, packs[i]); return b; });
		var dyk = Window<DidYouKnow>(root, "DidYouKnow");
		Label(dyk.transform, "title", "didyouknow");
		dyk.text = Label(dyk.transform, "text");
		dyk.ok = Btn(dyk.transform, "ok", "ok");
		var help = Window<Help>(root, "Help");
		Label(help.transform, "title", "help_0");
		Label(help.transform, "text", "help_1");
		help.ok = Btn(help.transform, "ok", "ok");
		Window<Bank>(root, "Bank").gameObject.AddComponent<PurchaseListener>();

		Fader(root);
	}
}
