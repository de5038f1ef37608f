/*
 * Drives one level tile in a level list. NewLevel and LockedLevel blank the preview and title and
 * show only the new or locked badge; SetStars shows a solved slot with title, mistakes, time and
 * the first s stars. SetStars leaves the preview transparent, and SetParams then fills the sprite,
 * size and colour count and makes it opaque.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelSlot : MonoBehaviour
{
	public Image preview;
	public Text title;
	public Text time;
	public Text size;
	public Text colors;
	public Text mistakes;
	public Text dailyPuzzlesSolved;
	public GameObject locked;
	public GameObject newLevel;
	public GameObject solvedLevel;
	public GameObject dailyPuzzle;
	public GameObject dailyPuzzleSolvedLabel;
	public GameObject ruby;
	public GameObject[] stars;
	public Button button;
	[HideInInspector] public int vol;
	[HideInInspector] public int lvl;
	[HideInInspector] public bool lockedLevel;

	public void SetParams(Sprite sprite,int w,int h,int c)
	{
		preview.sprite = sprite;
		preview.color = Color.white;
		size.text = w + "x" + h;
		colors.text = c.ToString();
	}

	public void NewLevel()
	{
		preview.color = new Color(1, 1, 1, 0);
		title.text = string.Empty;
		dailyPuzzleSolvedLabel.SetActive(false);
		dailyPuzzlesSolved.gameObject.SetActive(false);
		dailyPuzzle.SetActive(false);
		locked.SetActive(false);
		mistakes.gameObject.SetActive(false);
		// LockedLevel leaves the ruby untouched, unlike this method and SetStars.
		ruby.SetActive(false);
		time.gameObject.SetActive(false);
		solvedLevel.SetActive(false);
		newLevel.SetActive(true);
		foreach (GameObject star in stars)
            star.SetActive(false);
		// Clears the flag that LockedLevel sets.
		lockedLevel = false;
		preview.gameObject.SetActive(false);
	}

	public void LockedLevel()
	{
		lockedLevel = true;
		preview.color = new Color(1, 1, 1, 0);
		title.text = string.Empty;
		dailyPuzzleSolvedLabel.SetActive(false);
		dailyPuzzlesSolved.gameObject.SetActive(false);
		dailyPuzzle.SetActive(false);
		locked.SetActive(true);
		mistakes.gameObject.SetActive(false);
		time.gameObject.SetActive(false);
		solvedLevel.SetActive(false);
		newLevel.SetActive(false);
		foreach (GameObject star in stars)
			star.SetActive(false);
		preview.gameObject.SetActive(false);
	}

	public void SetStars(int s,int m,int t)
	{
		preview.gameObject.SetActive(true);
		preview.color = new Color(1, 1, 1, 0);
		// The title key is built from vol and lvl, for example level_2_5, so both must be set
		// before this call.
		title.text = "level_" + vol + "_" + lvl;
		mistakes.text = m.ToString();
		// Minutes wrap at 60, so t = 3725 seconds shows 02:05.
		int min = (t / 60) % 60;
		int sec = t % 60;
		time.text = string.Format("{0:D2}:{1:D2}", min, sec);
		ruby.SetActive(false);
		dailyPuzzleSolvedLabel.SetActive(false);
		dailyPuzzlesSolved.gameObject.SetActive(false);
		dailyPuzzle.SetActive(false);
		locked.SetActive(false);
		solvedLevel.SetActive(true);
		newLevel.SetActive(false);
		foreach (GameObject star in stars)
			star.SetActive(false);
		// s must not exceed the length of stars.
		for (int a = 0; a < s; a++)
			stars[a].SetActive(true);
	}

	void Start()
	{

	}

	void Update()
	{

	}
}
