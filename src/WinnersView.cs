using UnityEngine;
using UnityEngine.UI;

// The winners view: the prize text and each winning card with its marked numbers.
public class WinnersView : MonoBehaviour
{
	public string Prize;

	public Text PrizeText;

	public Text CardsText;

	public void ShowWinners(GameBoard[] boards, int tier, float height)
	{
		PrizeText.text = Prize;
		string text = string.Empty;
		foreach (GameBoard board in boards)
		{
			if (text.Length > 0)
			{
				text += "\n";
			}
			text += board.PlayerName + " " + board.PlayerNumber + ": " + GameBoard.CardText(board.CardNumbers, board.Marked);
		}
		CardsText.text = text;
	}
}
