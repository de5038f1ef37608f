/*
 * Runs the options window, where the player picks a cover, a language and an easy or advanced
 * mode. Each choice is a row of buttons with matching highlight objects. Clicks write straight
 * into Player.player, so Show snapshots cover and hard and Cancel writes them back, while OK keeps
 * the changes, unpauses and flags a save. Update refreshes the mode description every frame and
 * keeps the language row hidden.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.Events;

public class Options : MonoBehaviour {
	public	static Options	wnd;

	public	Button			ok;
	public	Button			cancel;
	public	Text			message;
	public	Button[]		covers;
	public	GameObject[]	selection;
	public	Button[]		langIcons;
	public	GameObject[]	langSelection;
	public	Button[]		checkbox;
	public	GameObject[]	checkers;

	private	int				cover;
	private	int				hard;

	/// <summary>
	/// Any unknown code, including "en", maps to 0 and selects the first language entry; IDToLang
	/// goes the other way and falls back to "en".
	/// </summary>
	public int LangToID(string lang) {
		switch(lang) {
			case "de": return 1;
			case "fr": return 2;
			case "es": return 3;
			case "pt": return 4;
			case "jp": return 5;
			case "ch": return 6;
		}

		return 0;
	}

	public string IDToLang(int id) {
		switch (id) {
			case 1: return "de";
			case 2: return "fr";
			case 3: return "es";
			case 4: return "pt";
			case 5: return "jp";
			case 6: return "ch";
		}

		return "en";
	}

	void Start() {
		wnd = this;
		gameObject.SetActive(false);

		for (int i = 0; i < covers.Length; ++i) {
			// Copying i into id gives each listener its own index; a for-loop variable captured
			// directly would be shared, so every button would use its final value.
			int id = i;
			covers[id].onClick.AddListener(delegate {
				AudioManager.Sfx("btn");
				foreach(var c in selection)
					c.SetActive(false);

				Player.player.cover = id;
				selection[id].SetActive(true);
			});
		}

		for (int i = 0; i < langIcons.Length; ++i) {
			int id = i;
			langIcons[id].onClick.AddListener(delegate {
				AudioManager.Sfx("btn");
				foreach(var c in langSelection)
					c.SetActive(false);

				Player.player.lang = IDToLang(id);
				langSelection[id].SetActive(true);
			});
		}

		for (int i = 0; i < checkbox.Length; ++i) {
			int id = i;
			checkbox[id].onClick.AddListener(delegate {
				AudioManager.Sfx("btn");
				foreach(var c in checkers)
					c.SetActive(false);

				Player.player.hard = id;
				checkers[id].SetActive(true);
			});
		}

		HideLanguageOptions();
	}

	public void Show(UnityAction action = null) {
		foreach(var c in selection)
			c.SetActive(false);

		// Player.player.cover and hard index selection and checkers directly, so they must stay
		// within those arrays; the default cover of 5 needs at least six selection entries.
		selection[Player.player.cover].SetActive(true);

		foreach(var c in langSelection)
			c.SetActive(false);

		langSelection[LangToID(Player.player.lang)].SetActive(true);

		foreach(var c in checkers)
			c.SetActive(false);

		checkers[Player.player.hard].SetActive(true);

		message.text = LocalizedString.Localize((Player.player.hard == 1) ? "advanceddesc" : "easydesc");
		gameObject.SetActive(true);

		// Listeners are cleared first so repeated Show calls do not stack handlers, and the
		// caller's action is added before OK, so it runs first.
		ok.onClick.RemoveAllListeners();
		cancel.onClick.RemoveAllListeners();

		if (action != null)
			ok.onClick.AddListener(action);

		ok.onClick.AddListener(OK);
		cancel.onClick.AddListener(Cancel);

		cover = Player.player.cover;
		hard  = Player.player.hard;

		StartCoroutine(Show());

		Player.player.pause = true;

		HideLanguageOptions();
	}

	/// <summary>
	/// Fades the backdrop from transparent toward 60% black; t grows by frame time, so after about
	/// one second alpha reaches about 0.6.
	/// </summary>
	IEnumerator Show() {
		var img = GetComponent<Image>();
		img.color = new Color(0, 0, 0, 0);
		float t = 0;

		while(t < 1) {
			t += Time.deltaTime;
			yield return new WaitForFixedUpdate();

			img.color = new Color(0, 0, 0, t * 0.6f);
		}
	}

	void OK() {
		AudioManager.Sfx("btn");
		Player.player.pause = false;
		Player.player.needSave = true;
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Restores the cover and mode snapshotted by Show, which discards the choices made while the
	/// window was open.
	/// </summary>
	void Cancel() {
		AudioManager.Sfx("btn");

		Player.player.cover = cover;
		Player.player.hard  = hard;

		gameObject.SetActive(false);
	}

	void HideLanguageOptions() {
		transform.Find("bg/lang").GetComponent<Text>().text = LocalizedString.Localize("moreoptions");

		foreach(var c in langIcons)
			c.gameObject.SetActive(false);

		foreach(var c in langSelection)
			c.SetActive(false);
	}

	void Update() {
		message.text = LocalizedString.Localize((Player.player.hard == 1) ? "advanceddesc" : "easydesc");
		HideLanguageOptions();
	}
}
