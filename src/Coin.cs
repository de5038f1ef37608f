/*
 * Moves a coin image toward its target each frame while cycling its sprites, then on arrival
 * destroys itself, adds one gold to the player and flags a save.
 */
using UnityEngine;
using UnityEngine.UI;

public class Coin : MonoBehaviour
{
	public Sprite[] sprites;
	[HideInInspector] public GameObject target;
	float frame;
	Image img;

	void Start()
	{
		img = GetComponent<Image>();

	}

	void Update()
	{
		transform.position = Vector3.MoveTowards(transform.position, target.transform.position, Camera.main.pixelWidth * Time.deltaTime * 0.7f);
		// Ten sprite frames per second, restarting at the first sprite after the last.
		frame += Time.deltaTime * 10;
		if (frame >= sprites.Length)
			frame = 0;
		img.sprite = sprites[(int)frame];
		img.SetNativeSize();

		if ((transform.position - target.transform.position).magnitude < 1)
		{
			Destroy(gameObject);
			Player.player.gold++;
			Player.player.needSave = true;
		}
	}
}
