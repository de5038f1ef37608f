using UnityEngine;
using UnityEngine.UI;

public class VolumeSlot : MonoBehaviour {
	public Image preview;
	public Button button;
	public Text solved;
	/// <summary>
	/// vol is hidden from the Inspector and is never set in this class.
	/// </summary>
	[HideInInspector]
	public int vol;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
