/*
 * Holds the player's profile as a persistent singleton and moves it to and from a binary file
 * named by the profile id. Load deserializes a PlayerData through ProfileBinder, copies it into
 * the fields and recomputes the score. Save does the reverse, and Update calls Save whenever
 * needSave is set, so other code only has to raise that flag. Per-level records live in levels as
 * StringIntPair entries keyed by id, where count holds the best star count or -1 for unlocked but
 * not yet completed.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.Purchasing;

/// <summary>
/// One level record: its id, the best star count (-1 when only unlocked), and the time and mistakes
/// from the latest completion.
/// </summary>
[Serializable]
public class StringIntPair	{
	public	string	id;
	public	int		count;
	public	int		time;
	public	int		mistakes;
}

/// <summary>
/// Serializable copy of the profile fields that Save writes; runtime state such as pause or
/// playlevel is not included.
/// </summary>
[Serializable]
public class PlayerData {
	public bool					travel;
	public List<int>			completeColors;
	public bool					fullVersion;
	public bool					fullVersionTravel;
	public int					leveltime;
	public int					mistakes;
	public int					vol;
	public int					lvl;
	public int					clr;
	public string				name;
	public int					sfx;
	public float				time;
	public int					tutorial;
	public int					hard;
	public int					score;
	public int					stars;
	public int[]				currentLevel;
	public	List<string>		settings;
	public	List<StringIntPair>	levels;
	public	int					cover;
	public	int					gold;
	public	int					hints;
	public	int					undos;
	public	string				lang;
}

/// <summary>
/// The name is resolved with its assembly first and then without it. Any unresolved or unlisted
/// type throws SerializationException, which Load does not catch.
/// </summary>
sealed class ProfileBinder : SerializationBinder {
	static readonly Type[] allowed = {
		typeof(PlayerData), typeof(StringIntPair), typeof(StringIntPair[]),
		typeof(List<int>), typeof(List<string>), typeof(List<StringIntPair>),
		typeof(int[]), typeof(string[]), typeof(string)
	};

	public override Type BindToType(string assemblyName, string typeName) {
		Type type = Type.GetType(typeName + ", " + assemblyName, false);
		if (type == null) type = Type.GetType(typeName, false);

		if (type == null || Array.IndexOf(allowed, type) < 0)
			throw new SerializationException("Unexpected type in profile: " + typeName);

		return type;
	}
}

public class Player : MonoBehaviour {
	public static Player				player;

	public	List<int>					completeColors;
	public	int							gold;
	public	int							hints;
	public	int							undos;
	public 	int							leveltime;
	public 	int							mistakes;
	public	int							vol;
	public	int							sfx;
	public 	int							lvl;
	public 	int							clr;
	public	int							cover;

	public	string						name;
	public	float						time;

	/// <summary>
	/// Selects the profile file; -1 means no profile, and Save then writes nothing.
	/// </summary>
	public	int							id;

	public	int							tutorial;
	public	int							hard;

	public	List<string>				settings;
	public	List<StringIntPair>			levels;

	public	int[]						currentLevel;

	public	int							score;
	public	int							stars;
	public	string						lang;

	public	bool						pause				= false;
	public	bool						menu				= false;
	public	float						playtime			= 0;
	public	float						hint				= 0;
	public	List<GameObject>			items;
	public	List<GameObject>			foundobjects;
	public	string						playlevel;
	public	int							playmode;
	public	int							difficulty;
	public	bool						levelComplete;
	public	Vector3						mapPosition;
	public	int							activeSlot			= -1;
	public	bool						needSave			= false;
	public	bool						fullVersion			= false;
	public	bool						fullVersionTravel	= false;
	public	bool						travel;

	private	int							scrID;

	/// <summary>
	/// Adding only when no entry with this id exists keeps ids unique, and count -1 marks the level
	/// as unlocked without stars.
	/// </summary>
	public void UnlockLevel(string id) {
		StringIntPair pair = levels.Find(delegate(StringIntPair level) {
			return (level.id == id);
		});

		if (pair != null) return;

		StringIntPair p = new StringIntPair();
		p.count = -1;
		p.id = id;

		levels.Add(p);
	}

	/// <summary>
	/// Returns -1 both for a missing level and for one that is unlocked but not completed.
	/// </summary>
	public int GetLevelStars(string levid) {
		StringIntPair pair = levels.Find(delegate(StringIntPair level) {
			return (level.id == levid);
		});

		if (pair != null) {
			return pair.count;
		}

		return -1;
	}

	public StringIntPair GetLevelStats(string levid) {
		StringIntPair pair = levels.Find(delegate(StringIntPair level) {
			return (level.id == levid);
		});

		if (pair != null) {
			return pair;
		}

		return null;
	}

	/// <summary>
	/// Resets per-attempt state, and difficulty becomes the stored star count or -1. playmode =
	/// (difficulty / 2) % 3, so 5 gives 2, 3 gives 1, and -1 gives 0 because integer division
	/// truncates toward zero.
	/// </summary>
	public void NewLevel(string id) {
		playlevel		= id;
		hint			= 1;
		playtime		= 0;
		items			= new List<GameObject>();
		foundobjects	= new List<GameObject>();
		difficulty		= -1;

		StringIntPair pair = levels.Find(delegate(StringIntPair level) {
			return (level.id == id);
		});

		if (pair != null) {
			difficulty	= pair.count;
		}

		playmode		= (difficulty / 2) % 3;
	}

	/// <summary>
	/// UnlockLevel runs first so the lookup finds an entry. Time and mistakes are overwritten on
	/// every completion, but stars change only when they improve, which is also the only case that
	/// recomputes the score.
	/// </summary>
	public StringIntPair LevelComplete(string id, int stars, int time, int mistakes) {
		levelComplete = true;
		needSave = true;

		UnlockLevel(id);

		StringIntPair pair = levels.Find(delegate(StringIntPair level) {
			return (level.id == id);
		});

		if (pair != null) {
			pair.time		= time;
			pair.mistakes	= mistakes;

			if (stars > pair.count) {
				pair.count = stars;
				UpdateScore();
			}
		}

		return pair;
	}

	/// <summary>
	/// The score is the sum of positive star counts, so -1 entries add nothing; counts 3, -1 and 2
	/// give 5.
	/// </summary>
	private void UpdateScore() {
		score = 0;

		foreach (StringIntPair pair in levels) {
			if (pair.count > 0)
				score += pair.count;
		}
	}

	/// <summary>
	/// Defaults runs before Load so that a missing file leaves a fresh profile.
	/// </summary>
	void Start () {
		Defaults();
		Load();
	}

	/// <summary>
	/// Both full-version flags start true here, and PlayerDataToPlayer forces them true again after
	/// loading.
	/// </summary>
	public void Defaults() {
		fullVersion			= true;
		fullVersionTravel	= true;

		levels		= new List<StringIntPair>();
		settings	= new List<string>();
	    id			= -1;

		name		= "player";
		time		= 0;
		tutorial	= 0;
		score		= 0;
		stars		= 0;
		hard		= 0;
		cover		= 5;

		hints		= 5;
		lvl			= 0;
		vol			= 0;
		undos		= 5;
		gold		= 100;

		// The board held in memory belongs to the profile it was loaded for.
		currentLevel	= null;
		clr				= 0;
	}

	/// <summary>
	/// Lists are taken by reference, not copied; a profile saved without a board loads without one.
	/// </summary>
	private void PlayerDataToPlayer(PlayerData data) {
		// Unlike the lists, the board is copied into a fresh array, so later edits to data do not
		// reach it.
		currentLevel = null;

		if (data.currentLevel != null) {
			currentLevel = new int[data.currentLevel.Length];

			for (var i = 0; i < data.currentLevel.Length; ++i)
				currentLevel[i] = data.currentLevel[i];
		}

		travel				= data.travel;
		fullVersionTravel	= data.fullVersionTravel;
		fullVersion			= data.fullVersion;
		gold				= data.gold;
		hints				= data.hints;
		undos				= data.undos;
		sfx					= data.sfx;
		clr					= data.clr;
		vol					= data.vol;
		completeColors		= data.completeColors;
		mistakes			= data.mistakes;
		leveltime			= data.leveltime;
		lvl					= data.lvl;
		cover				= data.cover;
		levels				= data.levels;
		settings			= data.settings;
		name				= data.name;
		time				= data.time;
		score				= data.score;
		stars				= data.stars;
		tutorial			= data.tutorial;
		hard				= data.hard;

		// Whatever the file stored, travel and both full-version flags end up true.
		travel				= true;
		fullVersion			= true;
		fullVersionTravel	= true;
	}

	private PlayerData PlayerToPlayerData() {
		PlayerData data = new PlayerData();

		// Only currentLevel is copied; levels, settings and completeColors go into data by
		// reference.
		if (currentLevel != null) {
			data.currentLevel = new int[currentLevel.Length];

			for (var i = 0; i < currentLevel.Length; ++i)
				data.currentLevel[i] = currentLevel[i];
		}

		if (completeColors != null) {
			data.completeColors	= completeColors;
		}

		data.travel				= travel;
		data.fullVersionTravel	= fullVersionTravel;
		data.fullVersion		= fullVersion;
		data.sfx				= sfx;
		data.gold				= gold;
		data.hints				= hints;
		data.undos				= undos;
		data.leveltime			= leveltime;
		data.mistakes			= mistakes;
		data.clr				= clr;
		data.vol				= vol;
		data.lvl				= lvl;
		data.cover				= cover;
		data.levels				= levels;
		data.score				= score;
		data.stars				= stars;
		data.name				= name;
		data.time				= time;
		data.tutorial			= tutorial;
		data.settings			= settings;
		data.hard				= hard;

		return data;
	}

	string GetProfilePath() {
		// With id 2 this gives persistentDataPath/profile2.dat, and with the default id -1 it
		// gives profile-1.dat.
		return Application.persistentDataPath + "/profile" + id + ".dat";
	}

	/// <summary>
	/// Returns false without touching any field when the file is absent; a read or binding error
	/// throws out of this method.
	/// </summary>
	public bool Load() {
		if (File.Exists(GetProfilePath())) {
			BinaryFormatter	bf				= new BinaryFormatter();
			bf.Binder						= new ProfileBinder();
			PlayerData		data;
			using (FileStream file = File.Open(GetProfilePath(), FileMode.Open)) {
				data = (PlayerData) bf.Deserialize(file);
			}

			PlayerDataToPlayer(data);
			UpdateScore();

			return true;
		}

		return false;
	}

	/// <summary>
	/// Waits the given seconds of scaled time, then invokes callback once; it has to run through
	/// StartCoroutine.
	/// </summary>
	public IEnumerator waitThenCallback(float time, UnityAction callback) {
		yield return new WaitForSeconds(time);
		callback();
	}

	/// <summary>
	/// An unknown product id falls through with no change. Coin packs add gold at once but call
	/// Bank.wnd.OK() 0.1 seconds later through a coroutine.
	/// </summary>
	public void OnPurchaseComplete(Product product) {
		Debug.Log("purchased " + product.definition.id);

		switch(product.definition.id) {
			case "com.rensato.simplemosaics.unlock":
				fullVersion = true;
				needSave = true;
			break;

			case "com.rensato.simplemosaics.travelunlock":
				fullVersionTravel = true;
				needSave = true;
			break;

			case "com.rensato.simplemosaics.200coins":
			case "com.rensato.travelmosaics.200coins":
				gold += 200;
				StartCoroutine(waitThenCallback(0.1f, delegate { Bank.wnd.OK(); }));
				needSave = true;
			break;

			case "com.rensato.simplemosaics.500coins":
			case "com.rensato.travelmosaics.500coins":
				gold += 500;
				StartCoroutine(waitThenCallback(0.1f, delegate { Bank.wnd.OK(); }));
				needSave = true;
			break;

			case "com.rensato.simplemosaics.1000coins":
			case "com.rensato.travelmosaics.1000coins":
				gold += 1000;
				StartCoroutine(waitThenCallback(0.1f, delegate { Bank.wnd.OK(); }));
				needSave = true;
			break;
		}
	}

	public void OnPurchaseFailed(Product product, PurchaseFailureReason reason) {
		Debug.Log("purchase failed " + product.definition.id);
		Debug.Log("reason " + reason.ToString());

		MessageBox.wnd.Show("Purchase failed: " + reason.ToString(), () => { return; }, "ok", "cancel", false);
	}

	/// <summary>
	/// Only when the file exists does it reset id to -1 and restore defaults; otherwise the state
	/// in memory is kept.
	/// </summary>
	public void DeleteProfile() {
		if (File.Exists(GetProfilePath())) {
			File.Delete(GetProfilePath());
			id = -1;
			Defaults();
		}
	}

	/// <summary>
	/// Reads language.txt from streaming assets through WWW and uses its whole text as the language
	/// code, falling back to "en" when that text is empty.
	/// </summary>
	public IEnumerator LoadTextConfig() {
		string absolutePath = System.IO.Path.Combine(Application.streamingAssetsPath, "language.txt");
		string finalPath = "file://" + absolutePath;
		WWW localFile = new WWW(finalPath);
		yield return localFile;
		if (localFile != null) {
			player.lang = localFile.text;
			
			lang = localFile.text;
			
			if (string.IsNullOrEmpty(lang)) {
				player.lang = "en";
				lang = "en";
			}
		} 
	}

	/// <summary>
	/// File.Create replaces any earlier file for this id, so each save holds only the latest
	/// profile.
	/// </summary>
	public void Save() {
		if (id == -1)
			return;

		BinaryFormatter bf = new BinaryFormatter();
		FileStream file = File.Create(GetProfilePath());
		
		if (file == null)
			return;

		bf.Serialize(file, PlayerToPlayerData());
		file.Close();
	}
	
	void Update () {
		if (name == "C H E A T S")
			gold = 500000;

		// Clearing the flag after Save means all changes flagged within one frame are written
		// together, once.
		if (needSave) {
			Save();
			needSave = false;
		}
	}

	public void OnDestroy() {
	}

	/// <summary>
	/// Defaults runs before the singleton check, so a duplicate also resets. Destroy(this) removes
	/// only this component, not its GameObject.
	/// </summary>
	void Awake() {
		Defaults();

		if (player == null) {
			player = this;
			DontDestroyOnLoad(this);
		}
		else if (player != this) {
			Destroy(this);
		}

		StartCoroutine(LoadTextConfig());
	}

	
}
