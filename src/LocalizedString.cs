/*
 * Localizes a UI Text: the key is read from the Text at Start, looked up in Data.lang for the
 * player's language, and reapplied whenever that language changes. Localize falls back to English
 * for an empty translation, and to the key, or an empty string on request, when the key is absent.
 */
using UnityEngine;
using UnityEngine.UI;

public class LocalizedString : MonoBehaviour
{
	private string langID;
	string key;

	void Start()
	{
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

	public static string Localize(string key, bool returnEmpty = false)
	{
		if (Data.lang.ContainsKey(key))
		{
			var row = Data.lang[key];
			string s;
			switch (Player.player.lang)
			{
				default: { s = row.en; break; }
				case "ch": { s = row.ch; break; }
				case "jp": { s = row.jp; break; }
				case "es": { s = row.es; break; }
				case "pt": { s = row.pt; break; }
				case "de": { s = row.de; break; }
				case "fr": { s = row.fr; break; }
			}
			// A text with no translation in that language shows in English.
			return string.IsNullOrEmpty(s) ? row.en : s;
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
		// An empty English entry would leave s empty, so the key is shown instead.
		if (s.Length == 0)
			s = key;
		GetComponent<Text>().text = s;
	}

	void Update()
	{
		if (Player.player != null)
			if (Player.player.lang != langID)
			{
				langID = Player.player.lang;
				LocalizeNow();
			}
	}
}
