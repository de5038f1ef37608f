using UnityEngine;

/// <summary>
/// Single persistent instance across scenes, in the manner of MusicManager; each sound effect is an
/// AudioSource child named after it ("btn", "good", "bad", "hint", "coin", "win").
/// </summary>
public class AudioManager : MonoBehaviour {
	public static	AudioManager	manager;

	private			AudioSource[]	_audioSources;

	void Awake() {
		if (manager == null) {
			DontDestroyOnLoad(transform.gameObject);
			manager = this;
			_audioSources = GetComponentsInChildren<AudioSource>();
		} else {
			if (manager != this) {
				Destroy(gameObject);
			}
		}
	}

	/// <summary>
	/// Plays the effect of that name at the sound volume of the settings.
	/// </summary>
	public static void Sfx(string name) {
		foreach (AudioSource source in manager._audioSources) {
			if (source.name == name) {
				source.volume = Settings.settings.sound;
				source.Play();
			}
		}
	}
}
