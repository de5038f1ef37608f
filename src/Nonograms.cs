/*
 * Holds game data: GameState keeps a saved snapshot, and GameColor groups one color layer's cells,
 * clue numbers and backgrounds so Activate can show or hide them together.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class GameState
{
	public List<int> state;
	public int clr;
	public int x;
	public int y;
	public int mistakes;
	public int frame;
}

public class GameColor
{
	public int clr;
	public Cell[,] field;
	public List<List<Number>> vnums;
	public List<List<Number>> hnums;
	public List<GameObject> back;

	public void Activate(bool activate)
	{
		foreach (var g in back)
			g.SetActive(activate);
		foreach (var a in vnums)
			foreach (var n in a)
				n.gameObject.SetActive(activate);
		foreach (var a in hnums)
			foreach (var n in a)
				n.gameObject.SetActive(activate);
		// Null slots are skipped, and COLOR cells stay visible even when the layer is turned off.
		foreach (Cell c in field) {
			if (c != null)
				c.gameObject.SetActive (c.state == (int) Mosaics.CellState.COLOR || activate);
		}
	}
}
