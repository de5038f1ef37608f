/*
 * A UI label that shows num once in Start and can be struck through by Cross, which shows the
 * cross overlay and greys the text to crossColor on all three channels, or restores white.
 */
using UnityEngine;
using UnityEngine.UI;

public class Number : MonoBehaviour {
	public	RectTransform	cross;

	[HideInInspector] public	int		num;
	[HideInInspector] public	int		start;
	[HideInInspector] public	int		end;

	[HideInInspector] public	bool	crossed;
	[HideInInspector] public	float	crossColor;

	private						Text	t;

	void Start() {
		t = GetComponent<Text>();
		t.text = num.ToString();
	}

	public void Cross(bool c = true) {
		crossed = c;
		GetComponent<Text>().color = c ? new Color(crossColor, crossColor, crossColor) : Color.white;
		cross.gameObject.SetActive(c);
	}

	void Update () {
	
	}
}
