using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Mosaics
{
	/// <summary>
	/// The state of a cell in one colour layer. OPEN is a cell of this colour that is still open.
	/// </summary>
	public enum CellState
	{
		WRONG = -2,
		EMPTY = -1,
		OPEN = 0,
		COLOR = 1,
		UNUSED = 2,
		CROSSED = 3
	}

	public enum Mode
	{
		FILL = 0,
		CROSS = 1
	}

	/// <summary>
	/// Reads the picture of a level and adds its colours to the list. Transparent pixels are
	/// background; each distinct opaque colour is one layer, numbered in order of first appearance
	/// from the bottom row up, each row left to right. Null when the level has no picture.
	/// </summary>
	public static Texture2D LoadPicture(int vol, int lvl, List<Color> colors)
	{
		Texture2D picture = Resources.Load<Texture2D>("levels/" + vol + "_" + lvl);
		if (picture == null) {
			return null;
		}

		for (int y = 0; y < picture.height; ++y) {
			for (int x = 0; x < picture.width; ++x) {
				Color c = picture.GetPixel(x, y);
				if (c.a > 0 && !colors.Contains(c)) {
					colors.Add(c);
				}
			}
		}

		return picture;
	}

	private IEnumerator LoadLevel(int v, int l)
	{
		loading = true;
		vol = nextVol = v;
		lvl = nextLvl = l;
		reload = false;

		// The previous level's cells and separators live under field, its clues under backContainer.
		for (int i = field.childCount - 1; i >= 0; --i) {
			Destroy(field.GetChild(i).gameObject);
		}
		if (backContainer != null) {
			Destroy(backContainer);
		}

		// colors and completeColors change together, so no frame sees the new level as won.
		colors = new List<Color>();
		Texture2D picture = LoadPicture(v, l, colors);
		completeColors = new List<int>();
		pages = new List<GameColor>();
		separators = new List<GameObject>();
		gameState = new List<GameState>();
		w = picture.width;
		h = picture.height;
		maxHNums = 0;
		maxVNums = 0;

		// The tutorial's cell lists are not saved, so a tutorial left half done starts again at its first step.
		if (Player.player.tutorial != -1) {
			Player.player.tutorial = 0;
		}

		// UI writes the active colour back into Player.player.clr while loading, so it is the kept one.
		activeColor = Player.player.clr < colors.Count ? Player.player.clr : 0;

		win = 0;
		frame = 0;
		hint.SetActive(false);
		continueButton.gameObject.SetActive(false);
		continueRightButton.gameObject.SetActive(false);
		didYouKnowButton.gameObject.SetActive(false);
		levelTitle.gameObject.SetActive(false);
		foreach (GameObject star in stars) {
			star.SetActive(false);
		}
		flare.color = new Color(1f, 1f, 1f, 0f);
		field.GetComponent<Image>().color = Color.white;
		fieldBackground.GetComponent<CanvasGroup>().alpha = 1;
		field.sizeDelta = new Vector2(w * 100, h * 100);

		backContainer = new GameObject("clues");
		backContainer.AddComponent<CanvasGroup>().alpha = 1;
		backContainer.transform.SetParent(transform);
		backContainer.transform.localScale = Vector2.one;
		backContainer.transform.localPosition = field.localPosition;

		int[,] layers = new int[w, h];
		for (int y = 0; y < h; ++y) {
			for (int x = 0; x < w; ++x) {
				layers[x, y] = colors.IndexOf(picture.GetPixel(x, y));
			}
		}

		int[] saved = Player.player.currentLevel;
		bool restore = saved != null && saved.Length == w * h * colors.Count;
		if (!restore) {
			Player.player.currentLevel = new int[w * h * colors.Count];
		}
		mistakes = restore ? Player.player.mistakes : 0;
		time = restore ? Player.player.leveltime : 0;

		for (int k = 0; k < colors.Count; ++k) {
			GameColor page = new GameColor();
			page.clr = k;
			page.field = new Cell[w, h];
			page.hnums = new List<List<Number>>();
			page.vnums = new List<List<Number>>();
			page.back = new List<GameObject>();
			pages.Add(page);

			for (int y = 0; y < h; ++y) {
				for (int x = 0; x < w; ++x) {
					Cell c = new GameObject("cell").AddComponent<Cell>();
					c.transform.SetParent(field);
					c.transform.localScale = Vector2.one;
					c.transform.localPosition = new Vector2((x + 0.5f) * 100 - w * 50, (y + 0.5f) * 100 - h * 50);
					c.GetComponent<RectTransform>().sizeDelta = new Vector2(100, 100);
					c.state = layers[x, y] == k ? (int) CellState.OPEN : (int) CellState.EMPTY;
					page.field[x, y] = c;

					int index = SavedIndex(x, y, k);
					if (!restore) {
						Player.player.currentLevel[index] = c.state;
					}
					else {
						ShowState(c, saved[index], k);
					}

					c.coin = c.state == (int) CellState.OPEN && Random.Range(0, 10) == 0;
				}
			}

			// hnums[i] holds the blocks of row h-i-1, vnums[j] those of column w-j-1, as UpdateField reads them.
			for (int i = 0; i < h; ++i) {
				page.hnums.Add(AddClues(page, k, layers, 0, h - i - 1, 1, 0, w));
			}
			for (int j = 0; j < w; ++j) {
				page.vnums.Add(AddClues(page, k, layers, w - j - 1, 0, 0, 1, h));
			}
		}

		// A cell coloured in one layer hides the others there.
		for (int y = 0; y < h; ++y) {
			for (int x = 0; x < w; ++x) {
				int owner = GetColorAt(x, y);
				foreach (GameColor page in pages) {
					if (owner != -1 && page.clr != owner) {
						page.field[x, y].Hide();
					}
				}
			}
		}

		for (int i = 5; i < w; i += 5) {
			AddSeparator(new Vector2(i * 100 - w * 50, 0), new Vector2(4, h * 100));
		}
		for (int i = 5; i < h; i += 5) {
			AddSeparator(new Vector2(0, i * 100 - h * 50), new Vector2(w * 100, 4));
		}

		yield return null;

		UpdateField(true);
		loading = false;
	}

	/// <summary>
	/// The place of cell (x, y) of colour layer clr in Player.player.currentLevel.
	/// </summary>
	private int SavedIndex(int x, int y, int clr)
	{
		return w * y + x + (w * h) * clr;
	}

	/// <summary>
	/// Shows cell c of colour layer clr in a kept state, as SaveCell stored it or StoreState
	/// recorded it: coloured, wrong or crossed. Other states show nothing.
	/// </summary>
	private void ShowState(Cell c, int state, int clr)
	{
		if (state == (int) CellState.COLOR) {
			c.SetColor(cell, colors[clr]);
		}
		else if (state == (int) CellState.WRONG) {
			c.SetWrong(cell);
		}
		else if (state == (int) CellState.CROSSED) {
			c.SetUnused(cell);
			c.state = (int) CellState.CROSSED;
		}
	}

	/// <summary>
	/// Makes the clue Numbers of the blocks of colour k along one line of n cells, from (x, y) in
	/// steps of (dx, dy), with the clue background behind them.
	/// </summary>
	private List<Number> AddClues(GameColor page, int k, int[,] layers, int x, int y, int dx, int dy, int n)
	{
		List<Number> nums = new List<Number>();
		for (int i = 0; i < n; ++i) {
			if (layers[x + dx * i, y + dy * i] != k) {
				continue;
			}
			if (i == 0 || layers[x + dx * (i - 1), y + dy * (i - 1)] != k) {
				Number num = Instantiate(number);
				num.transform.SetParent(backContainer.transform);
				num.transform.localScale = Vector2.one;
				num.start = i;
				nums.Add(num);
			}
			nums[nums.Count - 1].end = i;
			nums[nums.Count - 1].num = i - nums[nums.Count - 1].start + 1;
		}

		// A line's clues read left to right or top to bottom, the last one nearest the field.
		for (int i = 0; i < nums.Count; ++i) {
			if (dx == 1) {
				nums[i].transform.localPosition = new Vector2(-w * 50 - (nums.Count - i - 0.5f) * 80, (y + 0.5f) * 100 - h * 50);
			}
			else {
				nums[i].transform.localPosition = new Vector2((x + 0.5f) * 100 - w * 50, h * 50 + (i + 0.5f) * 90);
			}
		}

		RectTransform b = Instantiate(back);
		b.SetParent(backContainer.transform);
		b.localScale = Vector2.one;
		if (dx == 1) {
			b.localPosition = new Vector2(-w * 50 - nums.Count * 40, (y + 0.5f) * 100 - h * 50);
			b.sizeDelta = new Vector2(nums.Count * 80, 100);
			maxHNums = Mathf.Max(maxHNums, nums.Count);
		}
		else {
			b.localPosition = new Vector2((x + 0.5f) * 100 - w * 50, h * 50 + nums.Count * 45);
			b.sizeDelta = new Vector2(100, nums.Count * 90);
			maxVNums = Mathf.Max(maxVNums, nums.Count);
		}
		page.back.Add(b.gameObject);

		return nums;
	}

	private void AddSeparator(Vector2 position, Vector2 size)
	{
		GameObject separator = new GameObject("separator");
		separator.AddComponent<Image>().color = new Color(0f, 0f, 0f, 0.5f);
		separator.transform.SetParent(field);
		separator.transform.localScale = Vector2.one;
		separator.transform.localPosition = position;
		separator.GetComponent<RectTransform>().sizeDelta = size;
		separators.Add(separator);
	}
}
