/*
 * A modal message window reached through a static instance: Show sets its text, rebinds the OK
 * button and fades the background in, and OK plays a sound, clears the player's pause and hides
 * it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class DidYouKnow : MonoBehaviour
{
    public static DidYouKnow wnd;
    public Button ok;
    public Text text;

    void Start()
    {
        wnd = this;
        this.gameObject.SetActive(false);
    }

    public void Show(string t)
    {
        text.text = t;
        gameObject.SetActive(true);
        // Removing old listeners keeps repeated Show calls from stacking OK handlers.
        ok.onClick.RemoveAllListeners();
        ok.onClick.AddListener(OK);
        StartCoroutine(Show());
    }

    IEnumerator Show()
	{
        Image img = GetComponent<Image>();
        img.color = new Color(0, 0, 0, 0);

        float t = 0;

        while (t < 1)
        {
            t += Time.deltaTime;
            yield return new WaitForFixedUpdate();
            img.color = new Color(0, 0, 0, t*0.6f);
        }
    }

    void OK()
    {
        AudioManager.Sfx("btn");
        Player.player.pause = false;
        gameObject.SetActive(false);
    }

    void Update()
    {

    }
}
