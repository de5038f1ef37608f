/*
 * In-game HUD for the mosaic board. Start wires the replay, settings, undo, hint, back and six
 * color buttons. Update copies counters from Player.player and the mosaics board into text fields
 * each frame, and re-runs SelectColor whenever the board's active color or loading flag changes.
 * The whole panel slides horizontally by t, which moves toward 1 while the menu is open and toward
 * 0 otherwise.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;

public class UI : MonoBehaviour {
	public Mosaics mosaics;
	public Colorbutton [] buttons;
	public Text size;
	public Text colorsLeft;
	public Text mistakes;
	public Text time;
	public Text hintLabel;
	public Text undoCount;
	public Text coinsCount;
	public Button replay;
	public Button hint;
	public Button back;
	public Button settings;
	public Button undo;
	public Button addCoins;
	public Button[] mode;
	public GameObject[] modeSelected;
	public GameObject addMoreHints;
	public GameObject addMoreCoinsPlus;
	float hintTime;
	float t;
	string levelName;
	int activeColor;
	bool loading;
	/// <summary>
	/// Tutorial gating: while a tutorial stage is set, stages 4 and above block every pick, color 1
	/// is allowed only at stage 2, and only color 0 passes otherwise.
	/// </summary>
	void SelectColor(int id)
	{
		if (Player.player.tutorial!=-1)
		{
			if (Player.player.tutorial>=4) return;
			if (id==1)
			{
				if (Player.player.tutorial!=2) return;
			}
			else if (id!=0) return;
		}
		// Once every color is complete, each used button shows as done and the selection is left
		// unchanged.
		if (mosaics.completeColors.Count==mosaics.colors.Count)
		{
			for (int i=0;i<6;i++)
			{
				if (i<mosaics.colors.Count)
				{
					buttons[i].active.SetActive(false);
					buttons[i].done.SetActive(true);
				}
			}
			return;
		}
		// Ignores ids past the palette size and colors that are already finished.
		if (id>=mosaics.colors.Count || mosaics.completeColors.Contains(id)) return;
		Player.player.clr=id;
		Player.player.needSave=true;
		// There are six button slots; any slot past the palette size hides its swatch and shows a
		// padlock.
		for (int i=0;i<6;i++)
		{
			if (i<mosaics.colors.Count)
			{
				buttons[i].color.color=mosaics.colors[i];
				buttons[i].color.gameObject.SetActive(true);
				if (mosaics.completeColors.Contains(i))
				{
					buttons[i].active.SetActive(false);
					buttons[i].done.SetActive(true);
				}
				else
				{
					buttons[i].active.SetActive(id==i);
					buttons[i].done.SetActive(false);
				}
			}
			else
			{
				buttons[i].color.gameObject.SetActive(false);
				buttons[i].active.SetActive(false);
				buttons[i].done.SetActive(false);
				buttons[i].padlock.SetActive(true);
			}
			buttons[i].padlock.SetActive(i>=mosaics.colors.Count);
		}
		// Skipped while the board loads, so restoring the saved color does not feed back into the
		// board.
		if (!mosaics.loading) mosaics.SelectColor(id);
	}
	IEnumerator waitThenCallback(float time,Action callback) {
		yield return new WaitForSeconds(time);
		callback();
	}
	void Start () {
		if (Player.player.menu) t=1;

		addMoreCoinsPlus.SetActive(false);
		replay.onClick.AddListener (delegate {
			AudioManager.Sfx("btn");
			MessageBox.wnd.Show ("restart",delegate{
				mosaics.Reload();
			},"yes","no",true);
		});
		settings.onClick.AddListener (delegate {
			AudioManager.Sfx("btn");
			OptionsPC.wnd.Show();
		});
		undo.onClick.AddListener (delegate {
			AudioManager.Sfx("btn");
			// Undo does nothing unless a game is running; with no undos left, the shop opens
			// instead.
			if (!mosaics.arePlaying) return;
			if (Player.player.undos <=0)
			{
				UndoShop.wnd.Show();
			}
			else
			{
				mosaics.Undo();
			}
		});
		hint.onClick.AddListener (delegate {
			AudioManager.Sfx("btn");
			if (Player.player.hints<=0)
			{
				HintShop.wnd.Show();
			}
			else
			{
				Player.player.hints--;
				Player.player.needSave=true;
				mosaics.Hint ();
			}
		});
		back.onClick.AddListener (delegate {
			AudioManager.Sfx("btn");
			Player.player.menu=true;
		});
		for (int i=0;i<6;i++)
		{
			int id=i;
			buttons[id].button.onClick.AddListener (delegate {
				AudioManager.Sfx("btn");
				SelectColor(id);
			});
		}
	}
	/// <summary>
	/// Hides the chosen mode's button, shows its highlight, and stores the mode on the board.
	/// </summary>
	void SelectMosaicsMode(int id)
	{
		foreach (Button b in mode)
		{
			b.gameObject.SetActive(true);
		}
		mode[id].gameObject.SetActive(false);
		foreach (GameObject go in modeSelected)
		{
			go.SetActive(false);
		}
		mosaics.mode=id;
		modeSelected[id].SetActive(true);
	}
	void Update () {
		// Refreshes when the board's active color or loading state changes; during loading, the
		// player's saved color is pushed back to the board.
		if (activeColor!=mosaics.activeColor || loading!=mosaics.loading)
		{
			if (loading)
			{
				mosaics.activeColor=Player.player.clr;
			}
			hintTime=0;
			activeColor=mosaics.activeColor;
			SelectColor(mosaics.activeColor!=-1?mosaics.activeColor:0);
			loading=mosaics.loading;
			SelectMosaicsMode(0);
			for (int i=0;i<mode.Length;i++)
			{
				int id=i;
				// Listeners are cleared first, because this block can run many times and would
				// otherwise stack duplicate handlers.
				mode[id].onClick.RemoveAllListeners();
				mode[id].onClick.AddListener (delegate {
					AudioManager.Sfx("btn");
					SelectMosaicsMode(id);
				});
			}
		}
		hintLabel.text=Player.player.hints.ToString();
		addMoreHints.SetActive(Player.player.hints<=0);
		coinsCount.text=Player.player.gold.ToString();
		undoCount.text=Player.player.undos.ToString();
		if (mosaics.completeColors.Count==mosaics.colors.Count)
		{
			// When the puzzle is complete, the panel fades out a little each frame.
			GetComponent<CanvasGroup>().alpha-=Time.deltaTime;
			SelectColor(0);
		}
		else
		{
			GetComponent<CanvasGroup>().alpha=1;
		}
		// Counts down and shows whole seconds, then restores the localized hint label once the
		// countdown reaches zero.
		if (hintTime>0)
		{
			hintTime-=Time.deltaTime;
			if (hintTime<=0)
			{
				hintLabel.text="hint";
				hintLabel.GetComponent<LocalizedString>().LocalizeNow();
			}
			else
			{
				hintLabel.text=(int)hintTime+LocalizedString.Localize("second",false);
			}
		}
		// Minutes wrap at 60; a time of 3725 seconds shows as 02:05.
		int minutes=(int)(mosaics.time/60)%60;
		int seconds=(int)mosaics.time%60;
		time.text=string.Format("{0:D2}:{1:D2}",minutes,seconds);
		mistakes.text=mosaics.mistakes.ToString();
		size.text=mosaics.w+"x"+mosaics.h;
		colorsLeft.text=(mosaics.colors.Count-mosaics.completeColors.Count).ToString();

		// Scales to a 768-pixel reference height; at t=0 the panel sits at x=115, and at t=1 it is
		// pushed one screen width further right in reference units.
		float ratio=768/(float)Camera.main.pixelHeight;
		GetComponent <RectTransform>().anchoredPosition=new Vector2(115+Camera.main.pixelWidth*ratio*t, 5.7f);
		if (!Player.player.menu)
		{
			// t moves toward 0 or 1 at one unit per second, so the slide takes one second.
			t-=Time.deltaTime;
			if (t<0) t=0;
		}
		else
		{
			t+=Time.deltaTime;
			if (t>1) t=1;
		}
	}
}
