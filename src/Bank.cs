using UnityEngine;

/// <summary>
/// The coin shop window; a bought coin pack closes it through OK.
/// </summary>
public class Bank : MonoBehaviour
{
	public static Bank wnd;

	void Start()
	{
		wnd = this;
		gameObject.SetActive(false);
	}

	public void OK()
	{
		AudioManager.Sfx("btn");
		Player.player.pause = false;
		gameObject.SetActive(false);
	}
}
