using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DataTypes;

/// <summary>
/// The level menu of the game scene: the volumes with their solved counts, a volume's levels, Help
/// and the way back to the main menu. Its window shows while Player.player.menu is set.
/// </summary>
public class Map : MonoBehaviour
{
	public Mosaics mosaics;
	public GameObject window;
	public VolumeSlot volumeSlot;
	public LevelSlot levelSlot;
	public Button help;
	public Button mainMenu;

	void Start()
	{
		window.SetActive(false);

		help.onClick.AddListener(() =>
		{
			AudioManager.Sfx("btn");
			Help.wnd.Show();
		});

		// Fades out as MainMenu's Play does, then loads the menu scene.
		mainMenu.onClick.AddListener(() =>
		{
			AudioManager.Sfx("btn");
			Fader.fader.fadein = true;
			StartCoroutine(Player.player.waitThenCallback(1f, () =>
			{
				SceneManager.LoadScene("menu");
			}));
		});
	}

	void Update()
	{
		if (window.activeSelf != Player.player.menu)
		{
			window.SetActive(Player.player.menu);
			if (Player.player.menu)
			{
				ShowVolumes();
			}
		}
	}

	void ShowVolumes()
	{
		Clear(levelSlot.gameObject);
		Clear(volumeSlot.gameObject);

		foreach (Volume v in Data.volumes)
		{
			VolumeSlot slot = Instantiate(volumeSlot, volumeSlot.transform.parent);
			slot.gameObject.name = "volume" + v.vol;
			slot.gameObject.SetActive(true);
			slot.vol = v.vol;

			// A level counts as solved once it has a star record, zero stars included.
			int solved = 0;
			for (int l = 1; l <= v.levels; l++)
			{
				if (Player.player.GetLevelStars(v.vol + "_" + l) >= 0)
					solved++;
			}
			slot.solved.text = solved + "/" + v.levels;
			slot.preview.sprite = Preview(Mosaics.LoadPicture(v.vol, 1, new List<Color>()));

			Volume volume = v;
			slot.button.onClick.AddListener(() =>
			{
				AudioManager.Sfx("btn");
				ShowLevels(volume);
			});
		}
	}

	void ShowLevels(Volume v)
	{
		Clear(levelSlot.gameObject);

		for (int l = 1; l <= v.levels; l++)
		{
			LevelSlot slot = Instantiate(levelSlot, levelSlot.transform.parent);
			slot.gameObject.name = "level" + v.vol + "_" + l;
			slot.gameObject.SetActive(true);
			slot.vol = v.vol;
			slot.lvl = l;

			StringIntPair stats = Player.player.GetLevelStats(v.vol + "_" + l);
			if (stats != null && stats.count >= 0)
			{
				slot.SetStars(stats.count, stats.mistakes, stats.time);
				slot.title.text = LocalizedString.Localize(slot.title.text);
			}
			else
			{
				slot.NewLevel();
			}

			// The picture is read and its colours counted by the same code as the board's.
			List<Color> colors = new List<Color>();
			Texture2D picture = Mosaics.LoadPicture(v.vol, l, colors);
			slot.SetParams(Preview(picture), picture.width, picture.height, colors.Count);

			int vol = v.vol;
			int lvl = l;
			slot.button.onClick.AddListener(() =>
			{
				AudioManager.Sfx("btn");
				Player.player.menu = false;
				mosaics.LoadNextLevel(vol, lvl);
			});
		}
	}

	static Sprite Preview(Texture2D picture)
	{
		return Sprite.Create(picture, new Rect(0, 0, picture.width, picture.height), Vector2.zero);
	}

	/// <summary>
	/// Removes the slots cloned from a template, leaving the template.
	/// </summary>
	static void Clear(GameObject template)
	{
		Transform list = template.transform.parent;
		for (int i = list.childCount - 1; i >= 0; i--)
		{
			if (list.GetChild(i).gameObject != template)
				Destroy(list.GetChild(i).gameObject);
		}
	}
}
