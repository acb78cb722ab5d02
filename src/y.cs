using UnityEngine;
using UnityEngine.UI;

// A row of the player's cards: a title and the card's fifteen cells, marked ones in brackets.
public class y : MonoBehaviour
{
	public string rodada;

	public int nw;

	public Text bh;

	public Text CellsText;

	public bool oa;

	public bool ob;

	public bool oc;

	private int[] numbers = new int[15];

	private bool[] marked = new bool[15];

	public void gf(int cell, int number)
	{
		numbers[cell] = number;
		marked[cell] = false;
		ShowCells();
	}

	public void gi(int number)
	{
		for (int i = 0; i < 15; i++)
		{
			if (numbers[i] == number)
			{
				marked[i] = true;
			}
		}
		ShowCells();
	}

	public void Reset()
	{
		marked = new bool[15];
		ShowCells();
	}

	private void ShowCells()
	{
		CellsText.text = GameBoard.CardText(numbers, marked);
	}
}
