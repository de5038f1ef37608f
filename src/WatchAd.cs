/*
 * Ad or unlock window that starts hidden. Start records the unlock button's position and the
 * midpoint between it and the watch-ad button, OK unpauses and hides the window, and the coroutine
 * fades in a dark backdrop.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Events;

public class WatchAd : MonoBehaviour {
	public static WatchAd wnd;
	public Text text;
	public Button unlock;
	public Button watchAd;
	public Button close;
	public Button unlockTravel;
	Vector3 defaultPos,centerPos;
	UnityAction action;
	// Use this for initialization
	void Start () {
		wnd=this;
		gameObject.SetActive (false);
		close.onClick.AddListener(OK);
		defaultPos=unlock.transform.localPosition;
		// Midpoint of the two buttons' local positions.
		centerPos=(watchAd.transform.localPosition+defaultPos)*0.5f;
		watchAd.onClick.AddListener(delegate {
		});
	}
	public void Show(UnityAction a)
	{
	}
	IEnumerator Show()
	{
		Image img=GetComponent<Image>();
		img.color=new Color(0,0,0,0);
		float t=0;
		while (t<1)
		{
			t+=Time.deltaTime;
			yield return new WaitForFixedUpdate();
			// Backdrop alpha reaches 0.6 after about one second.
			img.color=new Color(0,0,0,t*0.6f);
		}
	}
	/// <summary>
	/// Plays the button sound, unpauses the player and deactivates the window.
	/// </summary>
	public void OK()
	{
		AudioManager.Sfx("btn");
		Player.player.pause=false;
		gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
