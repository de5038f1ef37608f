/*
 * Shows a modal name-entry box that grows and fades in from 80% to full scale, and shrinks and
 * fades out when dismissed. Show wires the button listeners and stores the accept callback. Accept
 * passes the typed text to that callback only when it contains something other than spaces. Both
 * Accept and OK clear every listener before the close animation runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class NewGame : MonoBehaviour {
	public static NewGame wnd;
	private Button byes, bno, bok;
	float t = 0;
	bool close;

	/// <summary>
	/// Start hides the window and looks up the buttons and input, so Show needs Start to have run
	/// first, or those fields are still null.
	/// </summary>
	void Start() {
	    wnd = this;
	    gameObject.SetActive(false);

	    byes = transform.Find("msgboxyes").GetComponent<Button>();
	    bno = transform.Find("msgboxno").GetComponent<Button>();
	    bok = transform.Find("msgboxok").GetComponent<Button>();
	    input = transform.Find("InputField").GetComponent<InputField>();
	}

	UnityAction<string> fnc;
	InputField input;

	public void Show(bool showCancel = true, UnityAction<string> ok = null, UnityAction cancel = null) {
	    gameObject.SetActive(true);
	    if(input != null) input.ActivateInputField();

	    input.text = string.Empty;

	    close = false;
	    // t runs between 0.8 and 1, and alpha is (t - 0.8) / 0.2, so t = 0.9 gives alpha 0.5.
	    t = 0.8f;
	    byes.onClick.AddListener(Accept);
	    bno.onClick.AddListener(OK);
	    bok.onClick.AddListener(Accept);

	    bno.gameObject.SetActive(showCancel);
	    byes.gameObject.SetActive(showCancel);
	    bok.gameObject.SetActive(!showCancel);

	    fnc = ok;

	    if(cancel != null)
	        bno.onClick.AddListener(cancel);

	    gameObject.GetComponent<CanvasGroup>().alpha = (t - 0.8f) / 0.2f;
	    transform.localScale = new Vector2(t, t);
	}

	void Accept() {
		// Spaces are stripped only for the emptiness check, and the callback gets the text as
		// typed: "  " is rejected, while " ab " is passed with its spaces.
		string s = input.text.Replace(" ", string.Empty);

		if ((fnc != null) && (s.Length > 0)) {
			AudioManager.Sfx("btn");
			fnc(input.text);
			close = true;
			byes.onClick.RemoveAllListeners();
			bno.onClick.RemoveAllListeners();
			bok.onClick.RemoveAllListeners();
		}
		else {
			if (input != null) input.ActivateInputField();
		}
	}

	void OK() {
		AudioManager.Sfx("btn");
		close = true;
		byes.onClick.RemoveAllListeners();
		bno.onClick.RemoveAllListeners();
		bok.onClick.RemoveAllListeners();
	}

	void Update() {
		if (!close) {
			t += Time.deltaTime;
			if (t > 1) t = 1;
		}
		else {
			// Closing shrinks at the same rate as opening until t falls below 0.8, and then the
			// window deactivates itself.
			t -= Time.deltaTime;

			if (t < 0.8f) {
				t = 0.8f;
				gameObject.SetActive(false);
			}
		}

		gameObject.GetComponent<CanvasGroup>().alpha = (t - 0.8f) / 0.2f;
		transform.localScale = new Vector2(t, t);
	}
}
