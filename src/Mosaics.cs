/*
 * Runs one level of a multi-colour nonogram-style puzzle. Each colour has its own page of cells
 * with row and column clue numbers, and the player fills or crosses cells of the active colour by
 * tapping or by dragging in a straight line. Pointer handlers turn screen positions into grid
 * coordinates and call SelectCell. SelectCell snapshots the cell for undo, changes its state,
 * saves progress to Player.player and calls UpdateField, which crosses satisfied clues, marks
 * cells that can no longer be used and moves on to the next unfinished colour. Update drives
 * everything timed from shared fields: the slide value t that moves the field in and out between
 * levels, the scripted tutorial that restricts input through lockedCells, the fit-to-screen layout
 * and the win animation. Undo replays the snapshots of the last press, which are grouped by the
 * frame counter that OnPointerDown advances.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public partial class Mosaics : MonoBehaviour
{
	/// <summary>
	/// Screen rectangle of the grid. PositionToCell divides its width by w to get one cell size and
	/// uses that size on both axes.
	/// </summary>
	public RectTransform field;
	public RectTransform fieldBackground;
	
	/// <summary>
	/// Inactive template cell. UpdateCover keeps its cover sprite in step, and it is passed to the
	/// cells' SetColor, SetUnused and SetWrong calls.
	/// </summary>
	public Cell cell;
	public Number number;
	
	public Image background1;
	public Image background2;
	
	/// <summary>
	/// Rotating glow shown behind the finished picture; its alpha follows win.
	/// </summary>
	public Image flare;
	public	RectTransform back;

	/// <summary>
	/// Spinner shown only while the field is fully slid out (t == 1) and a level is loading.
	/// </summary>
	public GameObject loadingBar;
	public GameObject hint;
	
	public GameObject counter;
	
	public CanvasGroup UICanvasGroup;
	public RectTransform UITutorial;
	public RectTransform GameTutorial;
	public Text tutorialLabel;
	public RectTransform tutorialFrame;
	public GameObject hand;
	public Coin coin;
	public GameObject coinTarget;
	/// <summary>
	/// Sprites indexed by Player.player.cover and applied by UpdateCover.
	/// </summary>
	public Sprite[] covers;
	public Button continueButton;
	public Button didYouKnowButton;
	public Button continueRightButton;
	public Text levelTitle;
	public Text counterLabel;
	/// <summary>
	/// Three star objects. The win screen activates 3 minus mistakes of them, never fewer than
	/// zero.
	/// </summary>
	public GameObject[] stars;
	
	/// <summary>
	/// Grid separator lines that fade with the rest of the field chrome during the win animation.
	/// </summary>
	private List<GameObject> separators;

	[HideInInspector]
	public List<Color> colors;
	/// <summary>
	/// Indexes into colors whose page has every clue satisfied. UpdateField adds and removes
	/// entries, and the level counts as won when its count equals colors.Count.
	/// </summary>
	[HideInInspector]
	public List<int> completeColors;
	[HideInInspector]
	private List<GameColor> pages;
	[HideInInspector]
	public int activeColor;
	[HideInInspector]
	public int w, h, maxHNums, maxVNums, mistakes;
	[HideInInspector]
	public int mode, currentMode;
	[HideInInspector]
	public string levelName;
	[HideInInspector]
	public float time;
	[HideInInspector]
	public bool hasChanged;
	[HideInInspector]
	public bool arePlaying;
	[HideInInspector]
	public bool loading;

	private Vector2 start;
	/// <summary>
	/// True between press and release. SelectColor also clears it to end a drag.
	/// </summary>
	private bool down;
	/// <summary>
	/// Drag axis: 0 until the pointer has moved further along one axis than the other, then 1 for
	/// horizontal and -1 for vertical.
	/// </summary>
	private int dir;

	/// <summary>
	/// Slide progress, from 0 (field in place) to 1 (field shifted one screen width right). Update
	/// raises it while a level change is pending and lowers it otherwise.
	/// </summary>
	private float t;
	/// <summary>
	/// Target volume and level. Whenever they differ from vol and lvl, Update slides the field out
	/// and loads them.
	/// </summary>
	private int nextVol;
	private int nextLvl;
	private int vol;
	private int lvl;
	/// <summary>
	/// Forces the same slide-out and load even when the target equals the current level.
	/// </summary>
	private bool reload;
	/// <summary>
	/// Starts at -1 so that the first UpdateCover applies the player's cover.
	/// </summary>
	private int cover;
	/// <summary>
	/// Last seen Player.player.hard. Update refreshes all pages whenever the player's setting
	/// differs from it and no level is loading.
	/// </summary>
	private int hard;
	/// <summary>
	/// Bumped on each pointer press. Every undo snapshot records it, so Undo can revert one press
	/// or drag as a whole.
	/// </summary>
	private int frame;
	/// <summary>
	/// Win animation progress from 0 to 1. It also shrinks the clue margins out of the layout.
	/// </summary>
	private float win;
	private GameObject backContainer;
	[HideInInspector]
	private static int off = 0;
	/// <summary>
	/// During the tutorial, the cell indexes (y * w + x) that the player may still touch. Null
	/// means input is not restricted.
	/// </summary>
	private List<int> lockedCells;
	/// <summary>
	/// Undo history in the order it was taken, with at most one entry per cell per press.
	/// </summary>
	private List<GameState> gameState;

	/// <summary>
	/// Coroutine helper that runs callback after time seconds of scaled game time.
	/// </summary>
	private IEnumerator waitThenCallback(float time, UnityAction callback) {
		yield return new WaitForSeconds(time);
		callback();
	}
	
	// Use this for initialization
	void Start ()
	{
		coin.gameObject.SetActive(false);

		hand.gameObject.SetActive(false);
		
		// The normal UI is fully visible only once the tutorial is finished (-1); otherwise the
		// last tutorial step fades it in.
		UICanvasGroup.alpha = (Player.player.tutorial == -1 ? 1 : 0);
		UITutorial.gameObject.SetActive(false);
		GameTutorial.gameObject.SetActive(false);
		
		tutorialFrame.gameObject.SetActive(false);
		
		// The -1 values are sentinels: no cover applied, no hard setting seen, no colour selected
		// and no target level.
		cover = -1;
		hard = -1;
		activeColor = -1;
		
		nextVol = -1;
		nextLvl = -1;
		
		// Starting at 1 keeps the field shifted off-screen to the right, and the tutorial stays
		// idle until Update brings t down to 0.
		t = 1;
		if (Player.player.menu) {
			t = 1;
		}
		
		counter.gameObject.SetActive(false);
		counterLabel.text = string.Empty;
		
		cell.gameObject.SetActive(false);
		
		number.gameObject.SetActive(false);
		
		back.gameObject.SetActive(false);

		hint.gameObject.SetActive(false);

		// Both continue buttons only set the menu flag. Update then slides the field out without
		// loading another level.
		continueButton.onClick.AddListener(() => {
			AudioManager.Sfx("btn");
			Player.player.menu = true;
		});
		
		continueRightButton.onClick.AddListener(() => {
			AudioManager.Sfx("btn");
			Player.player.menu = true;
		});
		
		didYouKnowButton.onClick.AddListener(() => {
			AudioManager.Sfx("btn");
			DidYouKnow.wnd.Show(LocalizedString.Localize("level_" + vol + "_" + lvl + "_desc"));
		});

		// A volume of 0 means no progress was saved, so play starts at volume 1000, level 1.
		if (Player.player.vol == 0) {
			Player.player.vol = 1000;
			Player.player.lvl = 1;
		}

		StartCoroutine(LoadLevel(Player.player.vol, Player.player.lvl));
	}
	
	/// <summary>
	/// Points the target at the current level and raises reload, so Update's transition slides the
	/// field out and loads it again.
	/// </summary>
	public void Reload()
	{
		reload = true;
		nextVol = vol;
		nextLvl = lvl;
	}
	
	public void Hint()
	{
		// A hint points at a random open cell of the active colour. Nothing happens if that
		// colour has none.
		GameColor page = pages.Find(p => p.clr == activeColor);
		if (page == null) {
			return;
		}
		
		List<GameObject> list = new List<GameObject>();
		foreach (Cell c in page.field) {
			if (c.state == (int) CellState.OPEN) {
				list.Add(c.gameObject);
			}
		}
		if (list.Count > 0) {
			AudioManager.Sfx("hint");
			
			GameObject target = list[UnityEngine.Random.Range(0, list.Count)];
			// The marker pulses in Update while active and is hidden again by the next SelectCell
			// or SelectColor.
			hint.SetActive(true);
			hint.transform.localPosition = target.transform.localPosition;
		}
	}
	
	/// <summary>
	/// Switches the active page. Clearing down ends any drag in progress so it cannot continue with
	/// the new colour, and only the new active page is refreshed.
	/// </summary>
	public void SelectColor(int id)
	{
		counter.gameObject.SetActive(false);
		counterLabel.text = string.Empty;
		
		down = false;
		
		hint.SetActive(false);
		activeColor = id;
		foreach (GameColor page in pages) {
			page.Activate(page.clr == id);
		}
		
		UpdateField(false);
	}
	
	/// <summary>
	/// Treats transform.position as the rect's centre and scales the size by lossyScale, which
	/// gives a rect in the same space as pointer positions.
	/// </summary>
	public static Rect RectTransformToScreenSpace(RectTransform transform)
	{
		Vector2 size = Vector2.Scale(transform.rect.size, transform.lossyScale);
		return new Rect((Vector2)transform.position - (size * 0.5f), size);
	}
	
	/// <summary>
	/// Maps a pointer position to a grid column and row, with row 0 at the rect's minimum y, and
	/// returns -1 for a coordinate outside the grid. For example, with w = 10 and a rect 500 units
	/// wide, size is 50, so a point 120 units right of the left edge gives column 2.
	/// </summary>
	private Vector2 PositionToCell(Vector3 pos)
	{
		Rect rect = RectTransformToScreenSpace(field);
		float size = (rect.max.x - rect.min.x) / w;

		int x = (int) ((pos.x - rect.min.x) / size);
		int y = (int) ((pos.y - rect.min.y) / size);
		
		if (x < 0) { x = -1; }
		if (x >= w) { x = -1; }
		
		if (y < 0) { y = -1; }
		if (y >= h) { y = -1; }

		return new Vector2(x, y);
	}
	
	/// <summary>
	/// Starts a press. It resets the drag axis and advances frame, so every cell changed until the
	/// next press shares one undo group.
	/// </summary>
	public void OnPointerDown(BaseEventData data)
	{
		currentMode = mode;
		// The right mouse button forces cross mode for this press whatever mode is selected.
		if ((data as PointerEventData).button == PointerEventData.InputButton.Right) {
			currentMode = (int) Mode.CROSS;
		}
		
		down = true;
		start = PositionToCell((data as PointerEventData).position);
		
		dir = 0;
		
		++frame;
	}
	
	/// <summary>
	/// Applies the cell under the release point, which is the only way a tap without any movement
	/// takes effect.
	/// </summary>
	public void OnPointerUp(BaseEventData data)
	{
		down = false;
		
		Vector2 v = PositionToCell((data as PointerEventData).position);
		if (v.x != -1 && v.y != -1) {
			SelectCell(activeColor, (int) v.x, (int) v.y, true);
		}
		
		counter.SetActive(false);
		counterLabel.text = string.Empty;
	}
	
	/// <summary>
	/// While the pointer is pressed, fills a straight line from the press cell to the pointer along
	/// the axis chosen by the first clear movement, and shows the line length in the counter.
	/// </summary>
	public void OnPointerMove(BaseEventData data)
	{
		if (!down) {
			return;
		}
		
		Vector2 v = PositionToCell((data as PointerEventData).position);
		if (v.x != -1 && v.y != -1 && start.x != -1 && start.y != -1) {
			int x = (int) v.x;
			int y = (int) v.y;
			
			// The axis is picked once per press. For example, start (2, 3) and pointer (5, 4) give
			// a = 3 - 1 = 2, so dir becomes 1 and the line stays on row 3. Equal offsets,
			// including staying on the start cell, leave the axis undecided.
			if (dir == 0) {
				float a = Mathf.Abs(start.x - v.x) - Mathf.Abs(start.y - v.y);
				if (a != 0) {
					if (a > 0) {
						dir = 1;
					}
					else {
						dir = -1;
					}
				}
			}
			else {
				// Every cell from the start to the pointer goes through SelectCell on each move.
				// Repeated cells within one press add no new undo snapshot because StoreState
				// skips them.
				int count = 0;
				
				if (dir == -1) {
					x = (int) start.x;
					
					if (y > start.y) {
						for (int i = (int) start.y; i <= y; ++i) {
							SelectCell(activeColor, x, i, true);
							++count; 
						}
					}
					else {
						for (int i = y; i <= (int) start.y; ++i) {
							SelectCell(activeColor, x, i, true);
							++count; 
						}
					}
				}
				else {
					y = (int) start.y;
					
					if (x > start.x) {
						for (int i = (int) start.x; i <= x; ++i) {
							SelectCell(activeColor, i, y, true);
							++count; 
						}
					}
					else {
						for (int i = x; i <= (int) start.x; ++i) {
							SelectCell(activeColor, i, y, true);
							++count; 
						}
					}
				}
				
				// The counter floats above the pointer for a horizontal line and to its left for a
				// vertical one, offset by 5% of the screen width and tinted with the active
				// colour.
				counter.SetActive(true);
				float offset = Camera.main.pixelWidth * 0.05f;
				counter.transform.position = (data as PointerEventData).position;
				
				if (dir == 1) {
					counter.transform.position += Vector3.up * offset;
				}
				else {
					counter.transform.position += Vector3.left * offset;
				}

				counter.GetComponent<Image>().color = colors[activeColor];
				counterLabel.text = count.ToString();
			}

			// Also covers the undecided case, where only the cell under the pointer is selected.
			// Once an axis is set, x or y has already been pinned to the start row or column.
			SelectCell(activeColor, x, y, true);
		}
	}
	
	public void OnPointerClick(BaseEventData data)
	{
	}

	/// <summary>
	/// Only records the target. Update notices that it differs from the current level and runs the
	/// transition.
	/// </summary>
	public void LoadNextLevel(int v, int l)
	{
		nextVol = v;
		nextLvl = l;
	}

	/// <summary>
	/// Called every frame, but does work only when the player's cover choice has changed. The
	/// template cell is updated as well as every cell of every page.
	/// </summary>
	public void UpdateCover()
	{
		if (Player.player.cover == cover) {
			return;
		}

		cover = Player.player.cover;
		cell.cover.sprite = covers[cover];

		foreach (GameColor page in pages) {
			foreach (Cell cell in page.field) {
				if (cell.cover != null) {
					cell.cover.sprite = covers[cover];
				}
			}
		}
	}

	/// <summary>
	/// Returns the colour of the first page whose cell at (x, y) is coloured, or -1 if none is. x
	/// and y must be inside the grid.
	/// </summary>
	public int GetColorAt(int x, int y)
	{
		foreach (GameColor page in pages) {
			if (page.field[x, y].state == (int) CellState.COLOR) {
				return page.clr;
			}
		}
		
		return -1;
	}
	
	/// <summary>
	/// Re-evaluates the active page, or every page when all is true. It crosses clue numbers whose
	/// run is fully coloured, marks cells in finished lines as unused, applies hard mode and tracks
	/// which colours are complete.
	/// </summary>
	private void UpdateField(bool all = false)
	{
		foreach (GameColor page in pages) {
			if (page.clr != activeColor && !all) {
				continue;
			}
			
			// Strength of the cross tint: a black colour (grayscale 0) gives 0.5, and white gives
			// 0.
			float alpha = (1.0f - colors[page.clr].grayscale) * 0.5f;

			bool complete = true;
			
			for (int i=0; i<h; ++i) {
				// A clue counts as met when the coloured cells starting at num.start run exactly
				// num.num long before the first uncoloured cell or num.end. For example, start 2
				// and num 3, with cells 2 to 4 coloured and cell 5 not, gives cnt 3.
				foreach (Number num in page.hnums[i]) {
					int cnt = 0;
					for (int j = num.start; j <= num.end; ++j) {
						if (page.field[j, h - i - 1].state != (int) CellState.COLOR) {
							break;
						}
						
						++cnt;
					}
					
					if (cnt == num.num) {
						num.crossColor = alpha;
						num.Cross(true);
					}
					else {
						complete = false;
						num.Cross(false);
					}
				}
				
				// For each cell of this row, if every clue of its column is crossed and no other
				// page colours the cell, the cell gets an unused mark, or its existing mark is
				// shown. A column with no clues counts as fully crossed. This pass reads column
				// crosses left by the previous call, which is why SelectCell runs UpdateField
				// twice.
				for (int j = 0; j < w; ++j) {
					bool allCrossed = true;
					foreach (Number num in page.vnums[w - j - 1]) {
						if (!num.crossed) {
							allCrossed = false;
						}
					}
					
					if (allCrossed) {
						bool check = false;
						foreach (GameColor page2 in pages) {
							if (page2 != page && page2.field[j, h - i - 1].state == (int) CellState.COLOR) {
								check = true;
								break;
							}
						}
						
						if (!check) {
							if (page.field[j, h - i - 1].state <= 0) {
								page.field[j, h - i - 1].SetUnused(cell);
							}
							else if (page.field[j, h - i - 1].state == (int) CellState.UNUSED) {
								page.field[j, h - i - 1].ShowUnused();
							}
						}
					}
				}
			}
			
			// Repeats the checks with rows and columns swapped, so a cell is also marked when all
			// the clues of its row are crossed.
			for (int j=0; j<w; ++j) {
				foreach (Number num in page.vnums[j]) {
					int cnt = 0;
					for (int i = num.start; i <= num.end; ++i) {
						if (page.field[w - j - 1, i].state != (int) CellState.COLOR) {
							break;
						}
						
						++cnt;
					}
					
					if (cnt == num.num) {
						num.crossColor = alpha;
						num.Cross(true);
					}
					else {
						complete = false;
						num.Cross(false);
					}
				}
				
				for (int i = 0; i < h; ++i) {
					bool allCrossed = true;
					foreach (Number num in page.hnums[h - i - 1]) {
						if (!num.crossed) {
							allCrossed = false;
						}
					}
					
					if (allCrossed) {
						bool check = false;
						foreach (GameColor page2 in pages) {
							if (page2 != page && page2.field[w - j - 1, i].state == (int) CellState.COLOR) {
								check = true;
								break;
							}
						}
						
						if (!check) {
							if (page.field[w - j - 1, i].state <= 0) {
								page.field[w - j - 1, i].SetUnused(cell);
							}
							else if (page.field[w - j - 1, i].state == (int) CellState.UNUSED) {
								page.field[w - j - 1, i].ShowUnused();
							}
						}
					}
				}
			}
			
			// Hard mode removes every unused mark just placed and un-crosses all the clues of any
			// line with more than one clue until every one of them is met; single-clue lines keep
			// their cross. Because this runs after the unused passes and after complete is
			// decided, neither is affected by it.
			if (hard == 1) {
				foreach (Cell c in page.field) {
					c.ClearUnused();
				}
				
				for (int i = 0; i < w; ++i) {
					int count = 0;
					foreach (Number num in page.vnums[i]) {
						if (num.crossed) {
							++count;
						}
					}
					
					if (page.vnums[i].Count > 1 && count < page.vnums[i].Count) {
						foreach (Number num in page.vnums[i]) {
							num.Cross(false);
						}
					}
				}
				
				for (int i = 0; i < h; ++i) {
					int count = 0;
					foreach (Number num in page.hnums[i]) {
						if (num.crossed) {
							++count;
						}
					}
					
					if (page.hnums[i].Count > 1 && count < page.hnums[i].Count) {
						foreach (Number num in page.hnums[i]) {
							num.Cross(false);
						}
					}
				}
			}

			// On completion the colour is recorded once and, if others remain, the next unfinished
			// colour in cyclic order is selected. For example, with 4 colours, colour 3 just
			// finished and 0 already done, next tries 0 and then picks 1. SelectColor then
			// refreshes that page through a nested UpdateField.
			if (complete) {
				if (!completeColors.Contains(page.clr)) {
					completeColors.Add(page.clr);
					if (completeColors.Count < colors.Count) {
						int next = page.clr;
						for (int i = 0; i < colors.Count; ++i) {
							++next;
							if (next >= colors.Count) {
								next = 0;
							}
							
							if (!completeColors.Contains(next)) {
								SelectColor(next);
								break;
							}
						}
					}
				}
			}
			else {
				// A page that is no longer complete, for example after Undo, is removed, so the
				// win condition stops holding.
				if (completeColors.Contains(page.clr)) {
					completeColors.Remove(page.clr);
				}
			}
		}
	}
	
	/// <summary>
	/// Copies progress to Player.player and flags it for saving. Only the given cell's entry for
	/// the active colour is written.
	/// </summary>
	private void SaveCell(Cell c, int x, int y)
	{
		Player.player.completeColors = completeColors;
		Player.player.vol = vol;
		Player.player.lvl = lvl;
		Player.player.mistakes = mistakes;
		Player.player.leveltime = (int) time;
		Player.player.currentLevel[SavedIndex(x, y, activeColor)] = c.state;
		Player.player.needSave = true;
	}
	
	/// <summary>
	/// Reverts the last press or drag as one step and costs one of the player's undos. Nothing
	/// happens when there is no history or no undos are left.
	/// </summary>
	public void Undo()
	{
		if (gameState.Count == 0 || Player.player.undos <= 0) {
			return;
		}
		
		// Derived marks are cleared on every page first, because the restored states may no longer
		// justify them. UpdateField(true) at the end recomputes them.
		foreach (GameColor page in pages) {
			foreach (Cell c in page.field) {
				c.ClearUnused();
			}
			
			foreach (List<Number> line in page.vnums) {
				foreach (Number num in line) {
					num.Cross(false);
				}
			}
			
			foreach (List<Number> line in page.hnums) {
				foreach (Number num in line) {
					num.Cross(false);
				}
			}
		}
		
		GameState lastState = gameState[gameState.Count - 1];
		int curFrame = lastState.frame;
		int clr = lastState.clr;
		// Pops entries from the end while they share the last frame. Each entry restores its cell
		// on every page in the same pages order that StoreState used, and writes it back to the
		// saved level.
		while (gameState.Count > 0 && lastState.frame == curFrame) {
			gameState.RemoveAt(gameState.Count - 1);
			// The stroke's oldest entry, popped last, holds the mistakes from before the stroke.
			mistakes = lastState.mistakes;
			int id = 0;
			foreach (GameColor page in pages) {
				Cell c = page.field[lastState.x, lastState.y];
				c.Hide();
				c.state = lastState.state[id++];
				Player.player.currentLevel[SavedIndex(lastState.x, lastState.y, page.clr)] = c.state;
				ShowState(c, c.state, page.clr);
			}
			
			if (gameState.Count > 0) {
				lastState = gameState[gameState.Count - 1];
			}
		}
		
		Player.player.mistakes = mistakes;
		Player.player.undos--;
		Player.player.needSave = true;
		UpdateField(true);
		// Returns to the colour recorded with the newest undone entry.
		SelectColor(clr);
	}

	/// <summary>
	/// Saves the state of (x, y) on every page before SelectCell changes it. Only the first visit
	/// to a cell within a press is kept, so dragging back over the cell cannot overwrite its
	/// original state.
	/// </summary>
	private void StoreState(int x, int y)
	{
		GameState state = gameState.Find(s => s.x == x && s.y == y && s.frame == frame);
		if (state != null) {
			return;
		}
		
		state = new GameState();
		state.x = x;
		state.y = y;
		state.frame = frame;
		state.clr = activeColor;
		state.mistakes = mistakes;
		state.state = new List<int>();
		gameState.Add(state);
		
		foreach (GameColor page in pages) {
			state.state.Add(page.field[x, y].state);
		}
	}

	/// <summary>
	/// Applies the current tool to one cell of the active colour and returns whether the cell was
	/// accepted. Input for another colour, outside the grid, not on the tutorial list, or with no
	/// page for the colour returns false before any snapshot is taken.
	/// </summary>
	private bool SelectCell(int ccolor, int x, int y, bool update = true)
	{
		hint.SetActive(false);
		
		if ((activeColor != ccolor) || x < 0 || y < 0 || x >= w || y >= h) {
			return false;
		}
		
		int pos = y * w + x;

		// During the tutorial only listed cells are accepted, and each is removed once touched;
		// the tutorial advances when the list is empty.
		if (lockedCells != null && !lockedCells.Contains(pos)) {
			return false;
		}
		
		if (lockedCells != null) {
			lockedCells.Remove(pos);
		}
		
		GameColor page = pages.Find(p => p.clr == activeColor);
		if (page == null) {
			return false;
		}
		
		arePlaying = true;
		
		Cell c = page.field[x, y];
		StoreState(x, y);
		
		// States above 0 or below -1 are already decided. Among them only an unused cell changes:
		// touching it turns it into a cross unless another page colours the cell. These cells skip
		// UpdateField.
		if (c.state > 0 ||
		    c.state < -1) {
			if (c.state == (int) CellState.UNUSED) {
				bool check = false;
				foreach (GameColor page2 in pages) {
					if (page2 != page && page2.field[x, y].state == (int) CellState.COLOR) {
						check = true;
						break;
					}
				}
				
				if (!check) {
					c.SetUnused(cell);
					c.state = (int) CellState.CROSSED;
					AudioManager.Sfx("good");
				}
				
			}
			
			SaveCell(c, x, y);
			return true;
		}

		// An empty cell is not part of this colour. Filling it is a mistake and shows it as wrong,
		// while crossing it marks it crossed unless another page has coloured it.
		if (c.state == (int) CellState.EMPTY) {
			if (currentMode == (int) Mode.FILL) {
				++mistakes;
				c.SetWrong(cell);

				AudioManager.Sfx("bad");
			}
			else {
				bool check = false;
				foreach (GameColor page2 in pages) {
					if (page2 != page && page2.field[x, y].state == (int) CellState.COLOR) {
						check = true;
						break;
					}
				}
				
				if (!check) {
					AudioManager.Sfx("good");
					c.SetUnused(cell);
					c.state = (int) CellState.CROSSED;
				}
			}
		}
		else {
			// Any other state in this range is a cell this colour should fill. It is coloured
			// whatever the tool, but using the cross tool still counts as a mistake.
			hasChanged = true;
			c.SetColor(cell, colors[ccolor]);

			// A coin on the cell pays out once, and only outside the tutorial. A copy of the
			// inactive coin object starts at the cell and is given coinTarget as its target.
			if (c.coin && Player.player.tutorial == -1) {
				c.coin = false;
				
				var coin = Instantiate(this.coin);

				coin.transform.SetParent(this.coin.transform.parent);
				coin.transform.position = c.transform.position;
				coin.transform.localScale = Vector2.one * 0.65f;
				coin.gameObject.SetActive(true);
				coin.target = this.coinTarget;

				AudioManager.Sfx("coin");
			}
			
			if (currentMode == (int) Mode.CROSS) {
				++mistakes;
				AudioManager.Sfx("bad");
			}
			else {
				AudioManager.Sfx("good");
			}

			// The coloured cell is hidden on every other page.
			foreach (GameColor page2 in pages) {
				if (page2 != page) {
					page2.field[x, y].Hide();
				}
			}
		}

		SaveCell(c, x, y);
		
		// The second pass sees the column crosses made by the first, which the row pass needs.
		if (update) {
			UpdateField();
			UpdateField();
		}
		
		return true;
	}
	
	/// <summary>
	/// Ends the tutorial for good: input is no longer restricted, the tutorial overlays are hidden
	/// and the main UI becomes fully visible.
	/// </summary>
	private void FinishTutorial()
	{
		lockedCells = null;
		Player.player.tutorial = -1;
		Player.player.needSave = true;
		hand.gameObject.SetActive(false);
		UICanvasGroup.alpha = (Player.player.tutorial == -1 ? 1 : 0);
		UITutorial.gameObject.SetActive(false);
		GameTutorial.gameObject.SetActive(false);
		tutorialFrame.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Runs each frame in this order: tutorial step, hard-mode and hint refresh, layout, win
	/// animation, level transition and background fade.
	/// </summary>
	private void Update()
	{
		// The tutorial only advances while the field is fully in place. Each step sets lockedCells
		// to the cells the player must touch and moves on when all of them are touched. The hand
		// sprite demonstrates the gesture and hides while the mouse button is held.
		if (t == 0) {
			// Two scripts exist, chosen by Player.player.travel, with different target cells and
			// layouts.
			if (!Player.player.travel) {
				if (Player.player.tutorial != -1) {
					float scale = Mathf.Abs(Mathf.Sin(Time.fixedTime * 2) * 0.1f) + 1;

					GameTutorial.transform.localScale = new Vector2(scale, scale);
					UITutorial.transform.localScale = new Vector2(scale, scale);
					
					if (Player.player.tutorial == 0) {
						Player.player.tutorial = 1;
						tutorialFrame.gameObject.SetActive(true);
						tutorialFrame.anchoredPosition = new Vector2(0, -150);
						tutorialLabel.text = LocalizedString.Localize("help_2");
						tutorialFrame.gameObject.SetActive(true);
						GameTutorial.gameObject.SetActive(true);
						GameTutorial.sizeDelta = new Vector2(1000, 100);
						GameTutorial.transform.localPosition = new Vector2(0, -450);

						// Step 1 targets cells 0 to 9 of row 0, using the same y * w + x indexes
						// as SelectCell.
						lockedCells = new List<int>();
						for (int i = 0; i < 10; ++i) {
							lockedCells.Add(0 * w + i);
						}
						
						hand.SetActive(true);
						hand.transform.SetParent(transform);
						hand.transform.localPosition = new Vector2(-450, -500);
						hand.transform.localScale = Vector2.one;
					}

					if (Player.player.tutorial == 1) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						hand.transform.localPosition += Vector3.right * 300 * Time.deltaTime;
						if (hand.transform.localPosition.x > 500 || Input.GetMouseButton(0)) {
							hand.transform.localPosition = new Vector2(-450, -500);
						}

						if (lockedCells.Count == 0) {
							Player.player.tutorial = 2;
							GameTutorial.sizeDelta = new Vector2(100, 1000);
							GameTutorial.transform.localPosition = new Vector2(250, 0);
							
							// Step 2 targets column 7, rows 1 to 9.
							for (int i = 1; i < 10; ++i) {
								lockedCells.Add(i * w + 7);
							}
							
							tutorialFrame.anchoredPosition = new Vector2(0, 340);

							hand.transform.localPosition = new Vector2(320, 500);
							tutorialLabel.text = LocalizedString.Localize("help_3");
						}
					}

					if (Player.player.tutorial == 2) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						hand.transform.localPosition += Vector3.down * 300 * Time.deltaTime;
						if (hand.transform.localPosition.y < -500 || Input.GetMouseButton(0)) {
							hand.transform.localPosition = new Vector2(320, 500);
						}

						if (lockedCells.Count == 0) {
							Player.player.tutorial = 3;

							tutorialFrame.anchoredPosition = new Vector2(0, -150);
							tutorialLabel.text = LocalizedString.Localize("help_5");

							GameTutorial.gameObject.SetActive(false);

							UITutorial.gameObject.SetActive(true);
							hand.transform.SetParent(UITutorial.transform);
							hand.transform.localScale = Vector2.one * 0.5f;
							hand.transform.localPosition = new Vector2(50, -50);
						}
					}

					if (Player.player.tutorial == 3) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						float pos = 50 + Mathf.Sin(Time.fixedTime * 5) * 20;
						hand.transform.localPosition = new Vector2(pos, -pos);

						// This step waits for the player to select colour 1 instead of touching
						// cells.
						if (activeColor == 1) {
							Player.player.tutorial = 4;
							GameTutorial.gameObject.SetActive(true);
							GameTutorial.sizeDelta = new Vector2(400, 100);
							GameTutorial.transform.localPosition = new Vector2(-300, -50);
							
							UITutorial.gameObject.SetActive(false);

							hand.transform.SetParent(transform);
							hand.transform.localPosition = new Vector2(-450, -100);
							hand.transform.localScale = Vector2.one;
							
							tutorialFrame.anchoredPosition = new Vector2(0, 150);
							tutorialLabel.text = LocalizedString.Localize("help_4");

							for (int i = 0; i < 4; ++i) {
								lockedCells.Add(4 * w + i);
							}
						}
					}

					if (Player.player.tutorial == 4) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						hand.transform.localPosition += Vector3.right * 300 * Time.deltaTime;
						if (hand.transform.localPosition.x > 0 || Input.GetMouseButton(0)) {
							hand.transform.localPosition = new Vector2(-450, -100);
						}

						if (lockedCells.Count == 0) {
							Player.player.tutorial = 5;
							GameTutorial.sizeDelta = new Vector2(100, 100);
							GameTutorial.transform.localPosition = new Vector2(50, -50);
							
							UITutorial.gameObject.SetActive(false);
							
							hand.transform.SetParent(transform);
							hand.transform.localPosition = new Vector2(150, -100);
							hand.transform.localScale = Vector2.one;

							for (int i = 5; i < 6; ++i) {
								lockedCells.Add(4 * w + i);
							}
						}
					}

					if (Player.player.tutorial == 5) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						float pos = 50 + Mathf.Sin(Time.fixedTime * 5) * 20;
						hand.transform.localPosition = new Vector2(100 + pos, -80 - pos);

						if (lockedCells.Count == 0) {
							Player.player.tutorial = 6;
							
							tutorialLabel.text = LocalizedString.Localize("help_6");
							
							// If help_6 has no text, the remaining steps are skipped and the
							// tutorial ends here.
							if (tutorialLabel.text.Length == 0) {
								FinishTutorial();
							}
							else {
								for (int i = 3; i <= 6; ++i) {
									lockedCells.Add(i * w + 2);
								}

								hand.transform.localPosition = new Vector2(-200, 100);
								GameTutorial.sizeDelta = new Vector2(100, 400);
								GameTutorial.transform.localPosition = new Vector2(-250, 0);
							}
						}
					}

					if (Player.player.tutorial == 6) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						hand.transform.localPosition += Vector3.down * 300 * Time.deltaTime;
						if (hand.transform.localPosition.y < -300 || Input.GetMouseButton(0)) {
							hand.transform.localPosition = new Vector2(-200, 100);
						}

						if (lockedCells.Count == 0) {
							for (int i = 1; i < 2; ++i) {
								lockedCells.Add(i * w + 2);
							}
							
							Player.player.tutorial = 7;
							hand.transform.localPosition = new Vector2(-200, -400);
							GameTutorial.sizeDelta = new Vector2(100, 100);
							GameTutorial.transform.localPosition = new Vector2(-250, -350);
						}
					}

					if (Player.player.tutorial == 7) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						float pos = 50 + Mathf.Sin(Time.fixedTime * 5) * 20;
						hand.transform.localPosition = new Vector2(-200 + pos, -400 - pos);

						if (lockedCells.Count == 0) {
							Player.player.tutorial = 8;

							tutorialLabel.text = LocalizedString.Localize("help_7");
							
							tutorialLabel.GetComponent<RectTransform>().offsetMin = new Vector2(200, 0);
							tutorialFrame.sizeDelta = new Vector2(tutorialFrame.sizeDelta.x, 200);
							tutorialFrame.anchoredPosition = new Vector2(0, 300);
							tutorialLabel.GetComponent<RectTransform>().anchoredPosition = new Vector2(tutorialLabel.GetComponent<RectTransform>().anchoredPosition.x, 0);
							GameTutorial.gameObject.SetActive(false);
							hand.gameObject.SetActive(false);
						}
					}

					// Last step: fades the main UI in and ends the tutorial on the next click.
					if (Player.player.tutorial == 8) {
						UICanvasGroup.alpha += Time.deltaTime;
						if (Input.GetMouseButtonDown(0)) {
							FinishTutorial();
						}
					}
				}
			}
			else {
				// The second script skips from step 5 straight to step 8.
				if (Player.player.tutorial != -1) {
					float scale = Mathf.Abs(Mathf.Sin(Time.fixedTime * 2) * 0.1f) + 1;

					GameTutorial.transform.localScale = new Vector2(scale, scale);
					UITutorial.transform.localScale = new Vector2(scale, scale);
					
					if (Player.player.tutorial == 0) {
						Player.player.tutorial = 1;
						tutorialFrame.gameObject.SetActive(true);
						tutorialFrame.anchoredPosition = new Vector2(0, 0);
						tutorialLabel.text = LocalizedString.Localize("help_2");
						tutorialFrame.gameObject.SetActive(true);
						GameTutorial.gameObject.SetActive(true);
						GameTutorial.sizeDelta = new Vector2(400, 100);
						GameTutorial.transform.localPosition = new Vector2(0, -450);
						
						lockedCells = new List<int>();
						for (int i = 3; i < 7; ++i) {
							lockedCells.Add(0 * w + i);
						}
						
						hand.SetActive(true);
						hand.transform.SetParent(transform);
						hand.transform.localPosition = new Vector2(-200, -500);
						hand.transform.localScale = Vector2.one;
					}

					if (Player.player.tutorial == 1) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						hand.transform.localPosition += Vector3.right * 300 * Time.deltaTime;
						if (hand.transform.localPosition.x > 250 || Input.GetMouseButton(0)) {
							hand.transform.localPosition = new Vector2(-200, -500);
						}

						if (lockedCells.Count == 0) {
							Player.player.tutorial = 2;

							tutorialFrame.anchoredPosition = new Vector2(0, -150);
							tutorialLabel.text = LocalizedString.Localize("help_5");

							GameTutorial.gameObject.SetActive(false);

							UITutorial.gameObject.SetActive(true);
							hand.transform.SetParent(UITutorial.transform);
							hand.transform.localScale = Vector2.one * 0.5f;
							hand.transform.localPosition = new Vector2(50, -50);
						}
					}

					if (Player.player.tutorial == 2) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						float pos = 50 + Mathf.Sin(Time.fixedTime * 5) * 20;
						hand.transform.localPosition = new Vector2(pos, -pos);

						if (activeColor == 1) {
							Player.player.tutorial = 3;
							GameTutorial.gameObject.SetActive(true);
							GameTutorial.sizeDelta = new Vector2(100, 800);
							GameTutorial.transform.localPosition = new Vector2(250, 0);
							
							for (int i = 1; i < 9; ++i) {
								lockedCells.Add(i * w + 7);
							}
							
							tutorialFrame.anchoredPosition = new Vector2(0, 350);
							tutorialFrame.sizeDelta = new Vector2(0, 80);
							
							hand.transform.SetParent(transform);
							hand.transform.localPosition = new Vector2(320, 450);
							tutorialLabel.text = LocalizedString.Localize("help_3");
						}
					}

					if (Player.player.tutorial == 3) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						hand.transform.localPosition += Vector3.down * 300 * Time.deltaTime;
						if (hand.transform.localPosition.y < -400 || Input.GetMouseButton(0)) {
							hand.transform.localPosition = new Vector2(320, 450);
						}
						
						if (lockedCells.Count == 0) {
							Player.player.tutorial = 4;
							GameTutorial.gameObject.SetActive(true);
							GameTutorial.sizeDelta = new Vector2(400, 100);
							GameTutorial.transform.localPosition = new Vector2(-300, 50);

							UITutorial.gameObject.SetActive(false);

							tutorialFrame.sizeDelta = new Vector2(0, 150);

							hand.transform.SetParent(transform);
							hand.transform.localPosition = new Vector2(-450, 0);
							hand.transform.localScale = Vector2.one;
							tutorialFrame.anchoredPosition = new Vector2(0, 320);
							tutorialLabel.text = LocalizedString.Localize("help_4");

							for (int i = 0; i < 4; ++i) {
								lockedCells.Add(5 * w + i);
							}
						}
					}

					if (Player.player.tutorial == 4) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						hand.transform.localPosition += Vector3.right * 300 * Time.deltaTime;
						if (hand.transform.localPosition.x > 0 || Input.GetMouseButton(0)) {
							hand.transform.localPosition = new Vector2(-450, 0);
						}
						
						if (lockedCells.Count == 0) {
							Player.player.tutorial = 5;
							GameTutorial.gameObject.SetActive(true);
							GameTutorial.sizeDelta = new Vector2(400, 100);
							GameTutorial.transform.localPosition = new Vector2(200, 50);
							
							UITutorial.gameObject.SetActive(false);

							tutorialFrame.sizeDelta = new Vector2(0, 150);
							
							hand.transform.SetParent(transform);
							hand.transform.localPosition = new Vector2(50, 0);
							hand.transform.localScale = Vector2.one;
							tutorialFrame.anchoredPosition = new Vector2(0, 320);
							tutorialLabel.text = LocalizedString.Localize("help_4");
							
							for (int i = 5; i < 9; ++i) {
								lockedCells.Add(5 * w + i);
							}
						}
					}

					if (Player.player.tutorial == 5) {
						hand.gameObject.SetActive(!Input.GetMouseButton(0));
						hand.transform.localPosition += Vector3.right * 300 * Time.deltaTime;
						if (hand.transform.localPosition.x > 450 || Input.GetMouseButton(0)) {
							hand.transform.localPosition = new Vector2(50, 0);
						}

						if (lockedCells.Count == 0) {
							Player.player.tutorial = 8;

							tutorialLabel.text = LocalizedString.Localize("help_7") + " " + LocalizedString.Localize("helpclick");
							
							tutorialLabel.GetComponent<RectTransform>().offsetMin = new Vector2(200, 0);
							tutorialFrame.sizeDelta = new Vector2(tutorialFrame.sizeDelta.x, 200);
							tutorialFrame.anchoredPosition = new Vector2(0, 300);
							tutorialLabel.GetComponent<RectTransform>().anchoredPosition = new Vector2(tutorialLabel.GetComponent<RectTransform>().anchoredPosition.x, 0);
							GameTutorial.gameObject.SetActive(false);
							hand.gameObject.SetActive(false);
						}
					}

					if (Player.player.tutorial == 8) {
						UICanvasGroup.alpha += Time.deltaTime;
						if (Input.GetMouseButtonDown(0)) {
							FinishTutorial();
						}
					}
				}
			}
		}

		// A change of the hard setting re-evaluates every page so that hidden or shown crosses and
		// marks match it.
		if (Player.player.hard != hard && !loading) {
			hard = Player.player.hard;
			UpdateField(true);
		}
		
		if (hint.activeSelf) {
			float hintScale = Mathf.Abs(Mathf.Sin(Time.fixedTime * 2) * 0.2f) + 1;
			hint.transform.localScale = new Vector2(hintScale, hintScale);
		}

		UpdateCover();

		// The field may use 78% of the screen width, and ratio converts pixels to units of a
		// screen 768 pixels high.
		float widthShare = 0.78f;
		float ratio = 768f / Camera.main.pixelHeight;
		float freeWidth = Camera.main.pixelWidth * widthShare * ratio;
		float freeHeight = Camera.main.pixelHeight * ratio;
	
		// Size in units: at least 10 cells plus 1.5 for borders at 100 each, plus clue margins
		// that vanish as win reaches 1. For example, w = 15, maxHNums = 5 and win 0 give 1650 +
		// 400 = 2050.
		float fieldWidth = ((w > 10 ? w : 10) + 1.5f)* 100 + maxHNums * (1 - win) * 80;
		float fieldHeight = ((h > 10 ? h : 10) + 1.5f)* 100 + maxVNums * (1 - win) * 90;
		
		float widthScale = 1f;
		if (fieldWidth > freeWidth) {
			widthScale = freeWidth / fieldWidth;
		}
		float heightScale = 1f;
		if (fieldHeight > freeHeight) {
			heightScale = freeHeight / fieldHeight;
		}
		
		// The smaller scale keeps both axes inside the space. On a 1024 x 768 screen, a 2050 by
		// 2010 field gives 798.72 / 2050 = 0.39 and 768 / 2010 = 0.38, so the scale is 0.38.
		float fieldScale = Mathf.Min(widthScale, heightScale);
		transform.localPosition = Vector2.zero;
		// Shifts by half the clue margins so that the grid itself, rather than grid plus clues,
		// sits in the centre.
		transform.localPosition += Vector3.down * (maxVNums * (1 - win)) * 95 / 2 * fieldScale;
		transform.localPosition += Vector3.right * ((maxHNums + 0.5f) * (1 - win)) * 80 / 2 * fieldScale;
		
		// Centres the field within the 78% area and adds t screen widths, which slides it out to
		// the right during transitions.
		transform.localPosition += Vector3.right * (Camera.main.pixelWidth * (1 - widthShare) * ratio / 2 * (1 - win) + Camera.main.pixelWidth * ratio * t);
		
		if (t == 1 && loading) {
			loadingBar.SetActive(true);
			loadingBar.transform.eulerAngles = new Vector3(0, 0, -Time.fixedTime * 30);
		}
		else {
			loadingBar.SetActive(false);
		}

		// Runs every frame once every colour is complete. The buttons and title follow t, so they
		// slide together with the field.
		if (completeColors.Count == colors.Count) {
			flare.transform.localPosition = transform.localPosition;

			continueButton.GetComponent<RectTransform>().anchoredPosition = new Vector2(Camera.main.pixelWidth * t * ratio, 43);
			continueRightButton.GetComponent<RectTransform>().anchoredPosition = new Vector2(Camera.main.pixelWidth * t * ratio + 125, 43);
			didYouKnowButton.GetComponent<RectTransform>().anchoredPosition = new Vector2(Camera.main.pixelWidth * t * ratio - 125, 43);
			
			levelTitle.GetComponent<RectTransform>().anchoredPosition = new Vector2(Camera.main.pixelWidth * t * ratio, -70);

			// Stars are 3 minus mistakes, clamped at 0: one mistake gives 2 stars, and five give
			// none.
			int count = 3 - mistakes;
			if (count < 0) {
				count = 0;
			}
			
			for (int i=0; i<3; ++i) {
				stars[i].SetActive(i < count);
			}

			// win is 0 only on the first winning frame, so the completion is reported and the
			// sound and buttons shown once. When the level has a description, the 'did you know'
			// pair replaces the single continue button.
			if (win == 0) {
				levelTitle.text = LocalizedString.Localize("level_" + vol + "_" + lvl);
				Player.player.LevelComplete(vol + "_" + lvl, count, (int) time, mistakes);
				
				AudioManager.Sfx("win");

				levelTitle.gameObject.SetActive(true);
				if (LocalizedString.Localize("level_" + vol + "_" + lvl + "_desc", true).Length > 0) {
					continueRightButton.gameObject.SetActive(true);
					didYouKnowButton.gameObject.SetActive(true);
				}
				else {
					continueButton.gameObject.SetActive(true);
				}
			}

			// At 0.7 per second the animation takes about 1.4 seconds.
			win += Time.deltaTime * 0.7f;
			if (win > 1) {
				win = 1;
			}
			
			continueButton.GetComponent<CanvasGroup>().alpha = win;
			didYouKnowButton.GetComponent<CanvasGroup>().alpha = win;
			continueRightButton.GetComponent<CanvasGroup>().alpha = win;
			levelTitle.GetComponent<CanvasGroup>().alpha = win;
			backContainer.GetComponent<CanvasGroup>().alpha = 1 - win;
			fieldBackground.GetComponent<CanvasGroup>().alpha = 1 - win;

			// The grid, its unused and wrong marks and the separators fade out on the active page.
			GameColor page = pages.Find(p => p.clr == activeColor);
			if (page != null) {
				Color white = new Color(1f, 1f, 1f, 1 - win);
				Color c = new Color(0f, 0f, 0f, (1 - win) * 0.5f);
				
				field.GetComponent<Image>().color = white;
				
				foreach (Cell cc in page.field) {
					if (cc.unused != null) {
						cc.unused.GetComponent<Image>().color = white;
					}
					
					if (cc.wrong != null) {
						cc.wrong.GetComponent<Image>().color = white;
					}
				}
				
				foreach (GameObject separator in separators) {
					separator.GetComponent<Image>().color = c;
				}
			}
		
			flare.color = new Color(1f, 1f, 1f, win * 0.6f);
			flare.transform.eulerAngles = new Vector3(0, 0, -Time.fixedTime * 30);
		}
		
		// A level change, reload or return to the menu slides the field out over one second.
		if (nextLvl != lvl || nextVol != vol || reload || Player.player.menu) {
			t += Time.deltaTime;
			if (t > 1) {
				t = 1;
				// Going to the menu only slides the field out. Otherwise the old level's saved
				// progress is cleared before the target level loads.
				if (!Player.player.menu) {
					Player.player.currentLevel = null;
					Player.player.clr = 0;
					Player.player.completeColors = null;
					StartCoroutine(LoadLevel(nextVol, nextLvl));
				}
			}
		}
		else {
			// While loading, t is held so the field does not slide in early. Play time counts only
			// on frames where the field was already in place.
			if (!loading) {
				t -= Time.deltaTime;
			}
			if (t < 0) {
				t = 0;
				if (!Player.player.pause && completeColors.Count < colors.Count) {
					time += Time.deltaTime;
				}
			}
		}

		// Pop on winning: the factor is 1 at win 0, 1.05 at win 0.5 and 0.5 at win 1.
		fieldScale = fieldScale * (1f + Mathf.Sin(win * Mathf.PI) * 0.3f - win * 0.5f);
		transform.localScale = new Vector2(fieldScale, fieldScale);

		// background2 fades in over one second. Once it is opaque, its sprite is copied into
		// background1 so the next fade starts from it.
		Color fade = background2.color;
		if (fade.a < 1) {
			fade.a += Time.deltaTime;
			if (fade.a >= 1) {
				background1.sprite = background2.sprite;
			}
			background2.color = fade;
		}
	}
}
