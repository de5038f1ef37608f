/*
 * Runs the desktop settings panel. Show pauses the game, loads the current Settings values into
 * its sliders and toggles, and animates the panel in from 80% scale. While the panel is active,
 * Update copies both volume sliders into Settings every frame, so volume changes take effect at
 * once. Fullscreen applies immediately through its listener, and OK stores the toggle states,
 * saves the settings, flags a player save and unpauses before the panel animates out.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class OptionsPC : MonoBehaviour {
	public static OptionsPC wnd;
	/// <summary>
	/// maxScale scales the animation only in Update, so the first frame set by Show uses plain t.
	/// </summary>
	public	float	maxScale	= 1;

	private float t = 0;
	private bool close;

	void Start() {
		wnd = this;
		gameObject.SetActive(false);

		transform.Find("close").GetComponent<Button>().onClick.AddListener(OK);

		transform.Find("customcursor").GetComponent<Toggle>().onValueChanged.AddListener(delegate(bool c) {
			AudioManager.Sfx("btn");
			Cursor.SetCursor(c ? Settings.settings.cursor : null, Vector2.zero, CursorMode.Auto);
		});

		transform.Find("moreoptions").GetComponent<Button>().onClick.AddListener(delegate {
			Options.wnd.Show(null);
		});
	}

	public void Show() {
		gameObject.SetActive(true);

		close = false;
		t = 0.8f;

		Player.player.pause = true;
		gameObject.GetComponent<CanvasGroup>().alpha = (t - 0.8f) / 0.2f;
		transform.localScale = new Vector2(t, t);

		transform.Find("soundvolume").GetComponent<Slider>().value = Settings.settings.sound;
		transform.Find("musicvolume").GetComponent<Slider>().value = Settings.settings.music;
		transform.Find("fullscreen").GetComponent<Toggle>().isOn = Settings.settings.fullscreen;
		transform.Find("customcursor").GetComponent<Toggle>().isOn = Settings.settings.customcursor;

		// The fullscreen listener is rebuilt after isOn has been set from Settings, so loading
		// that value does not go through the new handler, and clearing first keeps one handler per
		// Show.
		transform.Find("fullscreen").GetComponent<Toggle>().onValueChanged.RemoveAllListeners();
		transform.Find("fullscreen").GetComponent<Toggle>().onValueChanged.AddListener(delegate(bool c) {
			AudioManager.Sfx("btn");
			Settings.SetFullScreenMode(c);
		});
	}

	void OK() {
		AudioManager.Sfx("btn");
		close = true;

		Settings.settings.fullscreen = transform.Find("fullscreen").GetComponent<Toggle>().isOn;
		Settings.settings.customcursor = transform.Find("customcursor").GetComponent<Toggle>().isOn;

		Player.player.needSave = true;

		Settings.settings.Save();
		Player.player.pause = false;
	}

	void Update() {
		// The sliders are still read while the panel is closing, until it deactivates.
		Settings.settings.sound = transform.Find("soundvolume").GetComponent<Slider>().value;
		Settings.settings.music = transform.Find("musicvolume").GetComponent<Slider>().value;

		if (!close) {
			t += Time.deltaTime;
			if (t > 1) t = 1;
		}
		else {
			t -= Time.deltaTime;

			if (t < 0.8f) {
				t = 0.8f;
				gameObject.SetActive(false);
			}
		}

		gameObject.GetComponent<CanvasGroup>().alpha = (t - 0.8f) / 0.2f;
		transform.localScale = new Vector2(t * maxScale, t * maxScale);
	}
}
