using UnityEngine;
using UnityEngine.UI;

// A row of the player's cards: a title and the card's fifteen cells, marked ones in brackets.
public class CardRow : MonoBehaviour
{
	public string rodada;

	public int PlayerNumber;

	public Text TitleText;

	public Text CellsText;

	public bool FirstTierOpen;

	public bool SecondTierOpen;

	public bool ThirdTierOpen;

	private int[] numbers = new int[15];

	private bool[] marked = new bool[15];

	public void SetCell(int cell, int number)
	{
		numbers[cell] = number;
		marked[cell] = false;
		ShowCells();
	}

	public void MarkNumber(int number)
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
