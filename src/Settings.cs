/*
 * Singleton settings store, persisted as JSON in settings.dat under the persistent data path.
 * Awake keeps the first instance across scene loads, applies defaults and then Load overwrites
 * them with saved values. SettingsData mirrors the saved fields; lang and menuVisited are not part
 * of it, so they never persist.
 */
using UnityEngine;
using System;
using System.IO;

/// <summary>
/// Serializable snapshot passed through JsonUtility; only the fields listed here are written to or
/// read from disk.
/// </summary>
[Serializable]
public class SettingsData
{
	public int profile;
	public float sound;
	public float music;
	public bool fullscreen;
	public bool fullversion;
	public bool customcursor;
	public int levelsPlayed;
	public bool appRated;
	public long lastAppRateTime;
}

public class Settings : MonoBehaviour {
	public Texture2D cursor;
	public static Settings settings;
	public int profile;
	public float sound;
	public float music;
	public bool fullscreen;
	public bool customcursor;
	public bool fullversion;

	public int levelsPlayed;
	public bool appRated;
	public long lastAppRateTime;
	public string lang;
	public bool menuVisited;

	void Defaults()
	{
		fullversion=false;
		menuVisited=false;
		profile=-1;
		sound=1;
		music=0.3f;
		customcursor=false;
		fullscreen=true;
		// Called last so saved values replace the defaults, while a missing or unreadable file
		// leaves the defaults in place.
		Load();
	}
	public static void SetFullScreenMode(bool value)
	{
		// Returns early when the mode already matches, so loading settings does not reset the
		// resolution needlessly.
		if (Screen.fullScreen==value) return;
		if (!value)
		{
			Screen.SetResolution(1366,768,false);
		}
		else
		{
			Screen.SetResolution(1920,1080,true);
		}
		Screen.fullScreen=value;
	}
	void SettingsDataToSettings(SettingsData data)
	{
		fullversion=data.fullversion;
		profile=data.profile;
		sound=data.sound;
		music=data.music;
		fullscreen=data.fullscreen;
		customcursor=data.customcursor;
		levelsPlayed=data.levelsPlayed;
		appRated=data.appRated;
		lastAppRateTime=data.lastAppRateTime;
	}
	SettingsData SettingsToSettingsData()
	{
		return new SettingsData{fullversion=fullversion,
			profile=profile,
			sound=sound,
			music=music,
			fullscreen=fullscreen,
			customcursor=customcursor,
			levelsPlayed=levelsPlayed,
			appRated=appRated,
			lastAppRateTime=lastAppRateTime
		};
	}
	public void Load()
	{
		if (File.Exists(Application.persistentDataPath + "/settings.dat")) {
			SettingsData de=null;
			try
			{
				de=JsonUtility.FromJson<SettingsData>(File.ReadAllText(Application.persistentDataPath + "/settings.dat"));
			}
			catch (Exception)
			{
				// Malformed JSON is treated the same as a missing file.
				de=null;
			}
			if (de!=null)
			{
				SettingsDataToSettings(de);
				SetFullScreenMode(fullscreen);
			}
		}
		// The cursor is applied even when no file exists, using the default customcursor value.
		Cursor.SetCursor(customcursor?cursor:null, Vector2.zero, CursorMode.Auto);
	}
	public void Save()
	{
		string json=JsonUtility.ToJson(SettingsToSettingsData());
		File.WriteAllText(Application.persistentDataPath + "/settings.dat", json);
	}
	
	public void OnDestroy()
	{
	}

	void Awake(){
		if (settings == null)
		{
			settings=this;
			Defaults();
			// Keeps the first instance alive across scene loads.
			DontDestroyOnLoad(this);
		}
		else if (settings!=this)
		{
			// Removes only this duplicate component, not its GameObject.
			Destroy (this);
			return;
		}
	}
}
