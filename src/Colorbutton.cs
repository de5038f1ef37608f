/*
 * Holds the image, button and active, padlock and done objects of a colour button, with no
 * behaviour.
 */
using UnityEngine;
using UnityEngine.UI;

public class Colorbutton : MonoBehaviour
{
	public GameObject active;
	public GameObject padlock;
	public GameObject done;
	public Image color;
	public Button button;

	void Start()
	{

	}

	void Update()
	{

	}
}
