/*
 * Profile picker window for up to five save slots. Player.player serves as a shared scratch
 * record: each slot is probed by setting its id and calling Load, and id is reset to -1
 * afterwards. UpdateProfiles rebuilds the rows each time Show opens the window, and the select,
 * new and delete buttons persist the chosen slot through Settings. t runs from 0.8 to 1 to drive
 * both scale and opacity, and Update plays it backwards when closing.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class Profiles : MonoBehaviour {
	public static Profiles wnd;
	/// <summary>
	/// Parallel lists indexed by display row rather than by save slot.
	/// </summary>
	List<GameObject> players, times;
	List<Button> buttons;
	float t;
	bool close;
	GameObject selection;
	/// <summary>
	/// Save slot currently highlighted, or -1 when none is.
	/// </summary>
	int activeId;
	// Use this for initialization
	void Start () {
		wnd=this;
		gameObject.SetActive(false);
		players=new List<GameObject>();
		times=new List<GameObject>();
		buttons=new List<Button> ();
		activeId=-1;
		selection=transform.Find("selected").gameObject;
		for (int i=1;i<=5;i++)
		{
			players.Add(transform.Find ("player"+i).gameObject);
			times.Add(transform.Find ("time"+i).gameObject);
			buttons.Add (transform.Find("profile"+i).GetComponent<Button>());
		}
		transform.Find ("select").GetComponent <Button>().onClick.AddListener (delegate {
			AudioManager.Sfx("btn");
			Settings.settings.profile=activeId;
			Settings.settings.Save();
			OK();
		});
		transform.Find ("new").GetComponent <Button>().onClick.AddListener (delegate {
			AudioManager.Sfx("btn");
			NewGame.wnd.Show(true,delegate(string name){
				// The first slot whose Load fails counts as free; if all five load, the profile
				// limit message is shown instead.
				int id=-1;
				for (int i=0;i<5;i++)
				{
					Player.player.id=i;
					if (!Player.player.Load())
					{
						id=i;
						break;
					}
				}
				if (id==-1)
				{
					MessageBox.wnd.Show ("toomanyprofiles", false, null, null);
				}
				else
				{
					Player.player.Defaults();
					Player.player.id=id;
					Player.player.name=name;
					Player.player.Save();
					Settings.settings.profile=id;
					activeId=id;
					Settings.settings.Save();
					OK ();
					Player.player.id=-1;
				}
			},null);
		});
		transform.Find ("delete").GetComponent<Button>().onClick.AddListener (delegate {
			AudioManager.Sfx("btn");
			MessageBox.wnd.Show ("deleteprofile", true, delegate {
				Player.player.id=activeId;
				Player.player.DeleteProfile();
				UpdateProfiles ();
			},null);
		});
	}
	void UpdateProfiles()
	{
		activeId=-1;
		// Counts visible rows so filled slots are packed at the top; with slots 0 and 3 filled,
		// they appear in rows 0 and 1.
		int a=0;
		for (int i=0;i<5;i++)
		{
			players[i].SetActive(false);
			times[i].SetActive(false);
			buttons[i].gameObject.SetActive(false);
		}
		selection.SetActive(false);
		int any=-1;
		for (int i=0;i<5;i++)
		{
			Player.player.id=i;
			if (Player.player.Load())
			{
				if (any==-1) any=i;

				players[a].SetActive(true);
				players[a].GetComponent<Text>().text=Player.player.name;
				times[a].GetComponent<Text>().text=""+Player.player.score;
				times[a].SetActive(true);
				buttons[a].gameObject.SetActive(true);
				if (i==Settings.settings.profile)
				{
					selection.transform.localPosition=buttons[a].transform.localPosition;
					selection.SetActive(true);
					activeId=i;
				}
				// Per-iteration copies, so each click handler keeps its own row and slot rather
				// than the loop's final values.
				int id=a;
				int profileId=i;
				buttons[a].onClick.RemoveAllListeners();
				buttons[a].onClick.AddListener(delegate {
					selection.SetActive(true);
					selection.transform.localPosition=buttons[id].transform.localPosition;
					activeId=profileId;
					AudioManager.Sfx("btn");
				});
				a++;
			}
		}
		// If the saved profile was not among the loaded slots, fall back to the first existing one
		// and persist that choice.
		if (activeId==-1 && any!=-1)
		{
			activeId=any;
			Settings.settings.profile=activeId;
			Settings.settings.Save();
		}
		Player.player.id=-1;
	}
	public void Show()
	{
		gameObject.SetActive (true);
		close=false;
		t=0.8f;
		// Maps t=0.8 to alpha 0 and t=1 to alpha 1, so fading and scaling finish together after
		// 0.2 seconds.
		gameObject.GetComponent<CanvasGroup>().alpha=(t-0.8f)/0.2f;
		transform.localScale=new Vector2(t,t);
		UpdateProfiles();
	}
	void OK()
	{
		close=true;
		Settings.settings.profile=activeId;
	}

	void Update () {
		if (!close)
		{
			t+=Time.deltaTime;
			if (t>1)
			{
				t=1;
			}
		}
		else
		{
			t-=Time.deltaTime;
			// When closing, the window deactivates only after it has shrunk back to the starting
			// scale.
			if (t<0.8f)
			{
				t=0.8f;
				gameObject.SetActive(false);
			}
		}
		gameObject.GetComponent<CanvasGroup>().alpha=(t-0.8f)/0.2f;
		transform.localScale=new Vector2(t,t);
	}
}
