using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A grid square whose overlay children are created on first use by cloning the matching child of a
/// template cell, then only shown or hidden afterwards.
/// </summary>
public class Cell : MonoBehaviour
{
	public Image cover;
	public Image color;
	public GameObject wrong;
	public GameObject unused;
	/// <summary>
	/// A Mosaics.CellState: COLOR once coloured, UNUSED once marked unused or hidden, WRONG once
	/// wrong; ClearUnused leaves the mark of a CROSSED cell.
	/// </summary>
	[HideInInspector] public int state;
	[HideInInspector] public bool coin;

	public void ClearUnused()
	{
		// A crossed cell keeps its unused mark when the rest are cleared.
		if (unused != null&&state!=(int) Mosaics.CellState.CROSSED)
		{
			unused.gameObject.SetActive(false);
		}
	}

    public void ShowUnused()
	{
		if (unused != null)
		{
			unused.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// The template cell must have its own overlay, since its child is cloned when this cell has
	/// none yet.
	/// </summary>
	public void SetUnused(Cell cell)
	{
		state = (int) Mosaics.CellState.UNUSED;
		if (unused == null)
		{
			unused = Instantiate(cell.unused);
			unused.transform.SetParent(transform);
			unused.transform.localScale = Vector2.one;
			unused.transform.localPosition = Vector2.zero;
            // The wrong mark is moved last so it draws above the newly added unused mark.
            if (wrong != null)
            {
                wrong.transform.SetAsLastSibling();
            }
		}
		else
		{
			unused.SetActive(true);
		}
	}

	public void SetWrong(Cell cell)
	{
		state = (int) Mosaics.CellState.WRONG;
		if (wrong == null)
		{
			wrong = Instantiate(cell.wrong);
			wrong.transform.SetParent(transform);
			wrong.transform.localScale = Vector2.one;
			wrong.transform.localPosition = Vector2.zero;
		}
		else
		{
			wrong.SetActive(true);
		}
	}

	/// <summary>
	/// The colour is applied only when the overlay is first created; a reused overlay keeps its
	/// earlier colour.
	/// </summary>
	public void SetColor(Cell cell, Color clr)
	{
		state = (int) Mosaics.CellState.COLOR;
		if (color == null)
		{
			color = Instantiate(cell.color.gameObject).GetComponent<Image>();
			color.transform.SetParent(transform);
			color.transform.localScale = Vector2.one;
			color.transform.localPosition = Vector2.zero;
			color.color = clr;
		}
		else
		{
			color.gameObject.SetActive(true);
		}

		// The cover is cloned after the colour so it draws on top of it.
		if (cover == null)
		{
			cover = Instantiate(cell.cover.gameObject).GetComponent<Image>();
			cover.transform.SetParent(transform);
			cover.transform.localScale = Vector2.one;
			cover.transform.localPosition = Vector2.zero;
		}
		else
		{
			cover.gameObject.SetActive(true);
		}
	}

	/// <summary>
	/// Sets UNUSED, the same state SetUnused sets, so a hidden cell reads as unused.
	/// </summary>
	public void Hide()
	{
		state = (int) Mosaics.CellState.UNUSED;
		if (cover != null)
		{
			cover.gameObject.SetActive(false);
		}
        if (color != null)
        {
            color.gameObject.SetActive(false);
        }
        if (wrong != null)
        {
            wrong.SetActive(false);
        }
        if (unused != null)
        {
            unused.SetActive(false);
        }
    }

	private void Start()
	{
	}

    private void Update()
    {
    }
}
