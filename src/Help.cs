/*
 * A help window registered statically and hidden at Start; Show opens it and its OK button closes
 * it with a sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class Help : MonoBehaviour
{
	public static Help wnd;
	public Button ok;

	void Start()
	{
		wnd = this;
		gameObject.SetActive(false);

		ok.onClick.AddListener(() =>
		{
			AudioManager.Sfx("btn");
            gameObject.SetActive(false);
		});
    }

	public void Show()
	{
		gameObject.SetActive(true);
	}

	void Update()
	{

	}
}
