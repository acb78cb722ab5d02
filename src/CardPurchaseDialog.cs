/*
 * Show keeps the price, round and scheduled flag in fields and fills the texts before showing the
 * dialog; Confirm sends those kept values to the game, so Show must come first.
 */
using UnityEngine;
using UnityEngine.UI;

// Card purchase dialog: Show shows the offer; Confirm hands the choice to the game, Cancel drops it.
public class CardPurchaseDialog : MonoBehaviour
{
	public BingoGame Game;

	public Text CreditText;

	public Text PriceText;

	public Text RoundText;

	public Text DateText;

	public Text Prize1Text;

	public Text Prize2Text;

	public Text Prize3Text;

	private float price;

	private string round;

	private bool scheduled;

	public void Show(float credit, float price, string round, string date, string prize1, string prize2, string prize3, bool scheduled)
	{
		this.price = price;
		this.round = round;
		this.scheduled = scheduled;
		// Two decimals, e.g. a credit of 12.5 shows as 12.50.
		CreditText.text = credit.ToString("0.00");
		PriceText.text = price.ToString("0.00");
		RoundText.text = round;
		DateText.text = date;
		Prize1Text.text = prize1;
		Prize2Text.text = prize2;
		Prize3Text.text = prize3;
		gameObject.SetActive(true);
	}

	public void Confirm(int quantity)
	{
		// The total is quantity times the kept price: 3 cards at 2.50 give 7.50.
		Game.HandlePurchaseChoice(quantity, round, quantity * price, scheduled);
	}

	public void Cancel()
	{
		Game.cancelaCompraCartela();
	}
}
