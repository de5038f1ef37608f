/*
 * A shop window selling hint packs for gold: each buy button pays its price and adds its count of
 * hints, or shows a not-enough-coins message. While the window is active the player stays paused,
 * and OK clears the pause and hides it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public class HintShop : MonoBehaviour
{
	public static HintShop wnd;
	public Button close;
	public Button[] buy;

	static int[] price = { 30, 120, 210 };
	static int[] count = { 1, 5, 10 };

	void Start()
	{
		wnd = this;
		gameObject.SetActive(false);
		close.onClick.AddListener(OK);

		for (int a = 0; a < buy.Length; a++)
		{
			// Copying the index gives each listener its own id, so button 1 costs 120 gold and
			// gives 5 hints.
			int id = a;
			buy[id].onClick.AddListener(() =>
			{
				AudioManager.Sfx("btn");
				if (Player.player.gold >= price[id])
				{
					Player.player.hints += count[id];
					Player.player.gold -= price[id];
					Player.player.needSave = true;
					OK();
				}
				else
				{
					MessageBox.wnd.Show("notenoughcoins", false, null, null);
				}
			});
		}
	}

	public void Show()
	{
		gameObject.SetActive(true);
		Player.player.pause = true;
		StartCoroutine(Fade());
	}

	IEnumerator Fade()
	{
		Image img = GetComponent<Image>();
		img.color = new Color(0, 0, 0, 0);

		float t = 0;

		while (t < 1)
		{
			t += Time.deltaTime;
			yield return new WaitForFixedUpdate();
			img.color = new Color(0, 0, 0, t * 0.6f);
		}
	}

	public void OK()
	{
		AudioManager.Sfx("btn");
		Player.player.pause = false;
		gameObject.SetActive(false);
	}

	void Update()
	{
		Player.player.pause = true;
	}
}
