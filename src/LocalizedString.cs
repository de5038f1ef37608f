using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Translates a Text component; its text set in the editor is used as the key.
/// </summary>
public class LocalizedString : MonoBehaviour
{
	private string langID;
	string key;

	void Start()
	{
		// Only logged; the next line still needs a Text component.
		if (gameObject.GetComponent<Text>() == null)
		{
			Debug.Log("LocalizedString has no text component for :" + this.name);
		}
		key = gameObject.GetComponent<Text>().text;
		GetComponent<Text>().text = string.Empty;
	}

	public void UpdateFromKey(string theKey)
	{
		key = theKey;
		LocalizeNow();
	}

	/// <summary>
	/// Missing keys give the key itself, or an empty string when returnEmpty is set.
	/// </summary>
	public static string Localize(string key, bool returnEmpty = false)
	{
		if (Data.lang.ContainsKey(key))
		{
			switch (Player.player.lang)
			{
				// Any unlisted language code falls back to English.
				default: { return Data.lang[key].en; }
				case "ch": { return Data.lang[key].ch; }
				case "jp": { return Data.lang[key].jp; }
				case "es": { return Data.lang[key].es; }
				case "pt": { return Data.lang[key].pt; }
				case "de": { return Data.lang[key].de; }
				case "fr": { return Data.lang[key].fr; }
			}
		}
		else
		{
			if (returnEmpty)
			{
				return string.Empty;
			}
		}

		return key;
	}

	public void LocalizeNow()
	{
		string s = Localize(key);
		// An empty translation falls back to showing the key.
		if (s.Length == 0)
			s = key;
		GetComponent<Text>().text = s;
	}

	void Update()
	{
		// Re-localises whenever the player's language changes, and on the first frame after Player
		// exists.
		if (Player.player != null)
			if (Player.player.lang != langID)
			{
				langID = Player.player.lang;
				LocalizeNow();
			}
	}
}
