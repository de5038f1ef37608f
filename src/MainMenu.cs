/*
 * Wires the main menu buttons and keeps the profile greeting current. Play resets and loads the
 * selected profile, starts the fade and loads the game scene a second later, marking a profile's
 * first start with a gamestart setting and a save. Each frame the greeting reloads when the
 * selected profile changes, and with no profile (-1) a new-game window asks for a name and creates
 * profile 0.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using UnityEngine.SceneManagement;
using System;

public class MainMenu : MonoBehaviour
{
	Text profile;
	int prevProfile;

    /// <summary>
    /// Waits the given seconds, then runs the callback; this lets the fade play before the scene
    /// loads.
    /// </summary>
    IEnumerator waitThenCallback(float time, UnityEngine.Events.UnityAction callback)
    {
        yield return new WaitForSeconds(time);
        callback();
    }

    void Start()
    {
        MusicManager.manager.PlayMusic("menu");

        transform.Find("play").GetComponent<Button>().onClick.AddListener(() =>
        {
            AudioManager.Sfx("btn");
            Player.player.Defaults();
            Player.player.id = Settings.settings.profile;
            Player.player.Load();
            Fader.fader.fadein = true;
            if (!Player.player.settings.Contains("gamestart"))
            {
                Player.player.settings.Add("gamestart");
                Player.player.menu = false;

                // That exact name gives the new game 100 stars and 10000 gold.
                if (Player.player.name == "C H E A T S")
                {
                    Player.player.stars = 100;
                    Player.player.gold = 10000;
                }

                Player.player.Save();
                StartCoroutine(waitThenCallback(1f, () =>
                {
                    SceneManager.LoadScene("game");
                }));
            }
            else
            {
                StartCoroutine(waitThenCallback(1f, () =>
                {
                    SceneManager.LoadScene("game");
                }));
            }
        });
		
		transform.Find("quit").GetComponent<Button>().onClick.AddListener(() => {
			AudioManager.Sfx("btn");
			MessageBox.wnd.Show("quittext", true, () =>
			{
				Debug.Log("Quit");
				Application.Quit();
			}, null);
		});
		
		transform.Find("options").GetComponent<Button>().onClick.AddListener(() =>
		{
			AudioManager.Sfx("btn");
			OptionsPC.wnd.Show();
		});
		
		transform.Find("profiles").GetComponent<Button>().onClick.AddListener(() =>
		{
			AudioManager.Sfx("btn");
			Profiles.wnd.Show();
		});

		profile = transform.Find("profiles/profile").GetComponent<Text>();
		// -2 matches no profile, so the first Update loads the current one and sets the greeting.
		prevProfile = -2;
		profile.text = string.Empty;
	}

	void Update()
	{
        MusicManager.manager.PlayMusic("menu");
        
		if (prevProfile != Settings.settings.profile&&Settings.settings.profile!=-1)
		{
			prevProfile = Settings.settings.profile;
			Player.player.id = Settings.settings.profile;
			Player.player.Load();
			profile.text = LocalizedString.Localize("welcome") + " " + Player.player.name;
		}

		// Checking activeSelf keeps the new-game window from being shown again every frame while
		// it is open.
		if (!NewGame.wnd.gameObject.activeSelf&&Settings.settings.profile == -1)
		{
			NewGame.wnd.Show(false, (name) =>
			{
				Settings.settings.profile = 0;
				Player.player.id = 0;
				Player.player.name = name;
				Settings.settings.Save();
				Player.player.Save();
			}, null);
		}
	}
}
