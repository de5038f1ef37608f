/*
 * Runs a modal message dialog that pauses the player until it closes. Start records where the
 * buttons sit, stores this instance in the static wnd and hides the dialog. Either Show overload
 * clears old button listeners, wires the caller's actions plus OK, sets the localized text, and
 * centers the ok button when cancel is hidden. OK unpauses and hides the dialog again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class MessageBox : MonoBehaviour
{
	public static MessageBox wnd;
	public Button ok, cancel;
	public Text okText;
	public Text cancelText;
	public Text message;

	Vector2 okDefaultPosition;
	Vector2 okCenterPosition;

	void Start()
	{
		okDefaultPosition = ok.transform.localPosition;
		// The midpoint between both buttons is where ok goes when cancel is hidden.
		okCenterPosition = (ok.transform.localPosition + cancel.transform.localPosition)*0.5f;
		wnd = this;
		gameObject.SetActive (false);
	}

	public void Show(string text, bool showCancel=true, UnityEngine.Events.UnityAction okAction=null, UnityEngine.Events.UnityAction cancelAction=null)
	{
		gameObject.SetActive (true);
		// Clearing first stops listeners from earlier Show calls from piling up.
		ok.onClick.RemoveAllListeners ();
		cancel.onClick.RemoveAllListeners ();
		if (okAction != null)
			ok.onClick.AddListener(okAction);
		ok.onClick.AddListener(OK);
		// Cancel also closes and unpauses; cancelAction is added after OK, so it runs after the
		// hide.
		cancel.onClick.AddListener (OK);
		if (cancelAction != null)
			cancel.onClick.AddListener (cancelAction);
		message.text = LocalizedString.Localize (text, false);
		Player.player.pause = true;
		cancel.gameObject.SetActive (showCancel);
		ok.transform.localPosition = showCancel ? okDefaultPosition : okCenterPosition;
		StartCoroutine (Show());
	}

	/// <summary>
	/// Unlike the first overload, this one also sets localized button labels; the first keeps
	/// whatever labels were last set.
	/// </summary>
	public void Show(string ttext, UnityEngine.Events.UnityAction action, string tok="ok", string tcancel="cancel", bool showCancel=true)
	{
		gameObject.SetActive(true);
		ok.onClick.RemoveAllListeners ();
		cancel.onClick.RemoveAllListeners ();
		ok.onClick.AddListener(action);
		ok.onClick.AddListener(OK);
		cancel.onClick.AddListener (OK);

		okText.text = LocalizedString.Localize(tok, false);
		cancelText.text = LocalizedString.Localize(tcancel, false);


		message.text = LocalizedString.Localize(ttext, false);
		Player.player.pause = true;
		cancel.gameObject.SetActive(showCancel);
		ok.transform.localPosition = showCancel ? okDefaultPosition : okCenterPosition;
		StartCoroutine (Show ());
	}

	IEnumerator Show()
	{
		var img = GetComponent<Image> ();
		img.color = new Color(0,0,0,0);
		float t = 0;
		// Alpha rises from 0 toward 0.6 over about one second, e.g. t=0.5 gives 0.3; the last step
		// can pass 0.6 slightly.
		while (t < 1)
		{
			t += Time.deltaTime;
			yield return new WaitForFixedUpdate();
			img.color = new Color(0,0,0,t * 0.6f);
		}
	}

	void OK()
	{
		AudioManager.Sfx ("btn");
		Player.player.pause = false;
		gameObject.SetActive (false);
	}

	void Update()
	{
	}
}
