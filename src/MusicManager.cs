/*
 * Keeps one persistent set of child AudioSources and plays one of them, chosen by name through
 * PlayMusic, as the current music track. Update watches Player.player.sfx, where zero means music
 * on. When that value turns nonzero it stops every source, and when it returns to zero it restarts
 * the current track. It also copies Settings.settings.music into the playing source's volume every
 * frame. Focus and pause events reuse the same stop-and-replay logic.
 */
using UnityEngine;

public class MusicManager : MonoBehaviour {
	public static	MusicManager	manager;
	public			string			playingTrackName = "Nothing";
	public			int				playingTrackIndex = -1;
	public			string			lastTrackName = "Nothing";

	private			AudioSource[]	_audioSources;

	public			bool			isPlaying		= false;
	public			float			playingTrackVolume	= 0;
	public			int				lastTrackIndex	= -1;
	public			float			lastTrackVolume	= 0;
	public			bool			musicInit		= false;
	public			bool			musicState		= false;


	/// <summary>
	/// The first instance becomes the singleton and survives scene loads, while a later duplicate
	/// destroys its own GameObject; the resets below still run in both cases.
	/// </summary>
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

		playingTrackIndex = -1;
		musicInit = false;
	}

	/// <summary>
	/// Losing focus is handled as a pause and regaining it as a resume, so both events share one
	/// handler.
	/// </summary>
	void OnApplicationFocus(bool hasFocus) {
		OnApplicationPause(!hasFocus);
	}

	void OnApplicationPause(bool pauseStatus) {
		if (pauseStatus) {
			for (var i = 0; i < _audioSources.Length; ++i) {
				_audioSources[i].Stop();
			}
		}
		else {
			// Resuming only replays the current track, and only when music is on and its volume is
			// above zero, so a muted setting stays silent after a focus change.
			if ((playingTrackIndex != -1) && (Settings.settings.music > 0) && (Player.player.sfx == 0)) {
				_audioSources[playingTrackIndex].Play();
			}
		}
	}

	void Update() {
		bool musicOn = (Player.player.sfx == 0);

		// The first frame only records the current state, so nothing is stopped or started until
		// that state actually changes.
		if (!musicInit) {
			musicInit = true;
			musicState = musicOn;
		}

		if (musicState != musicOn) {
			musicState = musicOn;

			if (musicState == false) {
				for (var i = 0; i < _audioSources.Length; ++i) {
					_audioSources[i].Stop();
				}
			}
			else {
				if (playingTrackIndex != -1) {
					_audioSources[playingTrackIndex].Play();
				}
			}
		}

		if (playingTrackIndex != -1) {
			_audioSources[playingTrackIndex].volume = Settings.settings.music;
		}
	}

	/// <summary>
	/// Sources are matched by their object name. A request for the track already playing does
	/// nothing, so repeated calls never restart it, and an unknown name leaves the current track
	/// untouched.
	/// </summary>
	public void PlayMusic(string transformName) {
		for (var i = 0; i < _audioSources.Length; ++i) {
			if (_audioSources[i].name == transformName) {
				if (playingTrackIndex != i) {
					for (var i2 = 0; i2 < _audioSources.Length; ++i2) {
						_audioSources[i2].Stop();
					}
					playingTrackIndex = i;
					// With a zero setting the source keeps its previous volume here, and Update
					// then copies the setting in on the next frame.
					if (Settings.settings.music > 0) {
						_audioSources[i].volume = Settings.settings.music;
					}

					_audioSources[i].Play();

					break;
				}
			}
		}
	}
}
