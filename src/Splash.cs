/*
 * Shows splash0.jpg and then splash1.jpg from StreamingAssets, each fading in from black, holding,
 * then fading out over three seconds. After the last image, or as soon as one fails to load, the
 * splash hides itself, sets the fader's alpha to 1 and marks the menu as visited.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Events;
using System.IO;

public class Splash : MonoBehaviour {
	Image splash;
	float t;
	int splashid;

	public IEnumerator LoadSprite(string filename, UnityAction<Sprite> fnc) {
		Texture2D texture = null;
		Sprite sprite = null;
		string absoluteImagePath = Path.Combine(Application.streamingAssetsPath, filename);
		string finalPath = "file://" + absoluteImagePath;
		WWW localFile = new WWW(finalPath);
		yield return localFile;
		texture = localFile.texture;
		if (localFile!= null && localFile.texture != null) {
			sprite = Sprite.Create (texture, new Rect (0, 0, texture.width, texture.height), Vector2.zero);
		}
		if (fnc!=null) fnc(sprite);
	}

	// Use this for initialization
	void Start () {
		splash=gameObject.GetComponent<Image>();
		splash.color=Color.black;
		splashid=0;
		t=0;
		LoadNextSplash();
	}
	void LoadNextSplash()
	{
		StartCoroutine(LoadSprite("splash"+splashid+".jpg",delegate(Sprite sprite) {
			splash.sprite=sprite;
			t=0;
			// A missing image ends the whole sequence immediately.
			if (sprite==null)
			{
				gameObject.SetActive(false);
				Fader.fader.cg.alpha=1;
				Settings.settings.menuVisited=true;
			}
			// If the menu has already been visited, the splash is hidden as soon as the load
			// completes.
			if(Settings.settings.menuVisited)
			{
				gameObject.SetActive(false);
			}
		}));
	}
	// Update is called once per frame
	void Update () {
		if (splash.sprite!=null)
		{
			float old=t;
			t+=Time.deltaTime;
			float a=1;
			// Brightness curve: a=t for the first second, 1 until t=2, then 3-t; at t=2.5 the
			// image is at half brightness.
			if (t<1)
			{
				a=t;
			}
			if (t>2)
			{
				a=3-t;
			}
			// Comparing against the previous t makes this step run exactly once per image.
			if (old<3 && t>=3)
			{
				a=0;
				t=0;
				splash.sprite=null;
				splashid++;
				// Only ids 0 and 1 are shown.
				if (splashid<2)
				{
					LoadNextSplash();
				}
				else
				{
					gameObject.SetActive(false);
					Fader.fader.cg.alpha=1;
					Settings.settings.menuVisited=true;
				}
			}
			splash.color=new Color(a,a,a);
		}
	}
}
