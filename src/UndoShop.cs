/*
 * Modal shop that sells undos for gold. Show pauses the game and fades in a dark backdrop, and
 * Update keeps the game paused while the shop is active. A purchase that succeeds, or the close
 * button, calls OK, which unpauses and hides the shop.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class UndoShop : MonoBehaviour {
public static UndoShop wnd;
	public Button close;
	/// <summary>
	/// Parallel arrays indexed by buy button; button 1 costs 120 gold for 5 undos.
	/// </summary>
	static int[] price={30,120,210};
	static int[] count={1,5,10};
	public Button[] buy;
	// Use this for initialization
	void Start () {
		wnd=this;
		gameObject.SetActive(false);
		close.onClick.AddListener(OK);
		for (int i=0;i<buy.Length;i++)
		{
			int id=i;
			buy[id].onClick.AddListener (delegate {
				AudioManager.Sfx("btn");
				// Gold and undos change only when the balance covers the price; otherwise a
				// not-enough-coins message is shown.
				if (Player.player.gold >= price[id])
				{
					Player.player.undos+=count[id];
					Player.player.gold-=price[id];
					Player.player.needSave=true;
					OK ();
				}
				else
				{
					MessageBox.wnd.Show("notenoughcoins",false,null,null);
				}
			});
		}
	}
	public void Show()
	{
		gameObject.SetActive(true);
		Player.player.pause=true;
		StartCoroutine(Fade());
	}
	IEnumerator Fade()
	{
		Image img=GetComponent<Image>();
		img.color=new Color(0,0,0,0);
		float t=0;
		// Raises the backdrop alpha to 0.6 over about one second.
		while (t<1)
		{
			t+=Time.deltaTime;
			yield return new WaitForFixedUpdate();
			img.color=new Color(0,0,0,t*0.6f);
		}
	}
	public void OK()
	{
		AudioManager.Sfx("btn");
		Player.player.pause=false;
		gameObject.SetActive(false);
	}
	// Update is called once per frame
	void Update () {
	// Pause is reasserted every frame while the shop is active.
	Player.player.pause=true;
	}
}
