/*
 * Server requests of the game, run as coroutines. Each one builds its URL from
 * SessionManager.ServiceUrl and BuildRequestQuery(), waits for the WWW reply, and on an error
 * prints the URL and the error and stops without changing any state. Replies are '|'-separated
 * fields that set the credit, add a card to localCards or register card prizes. The chained
 * routines yield on LoadTicketCard, so the ticket load has finished before contagemTempo or
 * JoinRoundRoutine runs.
 */
using System.Collections;
using UnityEngine;

public partial class BingoGame
{
	private IEnumerator getUserInfo()
	{
		string url = SessionManager.ServiceUrl + "userinfo.php?" + BuildRequestQuery();
		WWW www = new WWW(url);
		yield return www;
		if (www.error != null)
		{
			print("error connecting to:" + url);
			print(www.error);
			yield break;
		}
		// The reply is split at '|' and only the second field is read as the credit. For example,
		// "5|20.5" sets Credit, SessionManager.Balance and the balance text to 20.5; a shorter
		// reply, or a second field that is not a number, changes nothing.
		string[] fields = www.text.Trim().Split('|');
		float credit = 0f;
		if (fields.Length > 1 && float.TryParse(fields[1], out credit))
		{
			Credit = credit;
			SessionManager.Balance = Credit;
			BalanceText.text = FormatMoney(Credit);
		}
	}

	private IEnumerator PurchaseRoutine()
	{
		hasPurchased = true;
		RequestCards(pendingRoundId);
		yield return new WaitForEndOfFrame();
		cardsLoaded = true;
		hasPurchased = false;
	}

	private IEnumerator LoadReplayRoutine()
	{
		RequestCards(replayRound);
		yield return new WaitForSeconds(1f);
		StartDraw();
	}

	private IEnumerator VerifyRoundRoutine(string ticketCode, string round)
	{
		yield return StartCoroutine(LoadTicketCard(ticketCode, round));
		contagemTempo();
	}

	private IEnumerator LoadCardRoutine(string ticketCode, string round)
	{
		yield return StartCoroutine(LoadTicketCard(ticketCode, round));
		StartCoroutine(JoinRoundRoutine(round));
	}

	private IEnumerator LoadTicketCard(string ticketCode, string round)
	{
		string url = SessionManager.ServiceUrl + "ticket.php?code=" + WWW.EscapeURL(ticketCode) + "&round=" + WWW.EscapeURL(round) + "&" + BuildRequestQuery();
		WWW www = new WWW(url);
		yield return www;
		if (www.error != null)
		{
			print("error connecting to:" + url);
			print(www.error);
			yield break;
		}
		string[] values = www.text.Trim().Split('|');
		// A card needs 16 fields: the player number, then the 15 card numbers. For example,
		// "4|3|..." gives PlayerNumber 4 and CardNumbers[0] 3.
		if (values.Length < 16)
		{
			Debug.Log("no card for ticket " + ticketCode);
			yield break;
		}
		GameBoard card = new GameBoard();
		card.PlayerNumber = int.Parse(values[0]);
		for (int j = 0; j < 15; j++)
		{
			card.CardNumbers[j] = int.Parse(values[j + 1]);
		}
		card.rodada = round;
		card.PlayerName = ticketCode;
		localCards.Add(card);
	}

	private void ShowWinnerTier(int tier)
	{
		CollectWinners(tier);
	}

	private IEnumerator getWinners()
	{
		string url = SessionManager.ServiceUrl + "winners.php?round=" + WWW.EscapeURL(RoundIdText.text) + "&" + BuildRequestQuery();
		WWW www = new WWW(url);
		yield return www;
		if (www.error != null)
		{
			print("error connecting to:" + url);
			print(www.error);
			yield break;
		}
		foreach (string entry in www.text.Trim().Split('\n'))
		{
			string[] values = entry.Split('|');
			if (values.Length >= 3)
			{
				RegisterCardPrize(int.Parse(values[0]), int.Parse(values[1]), float.Parse(values[2]));
			}
		}
	}

	private void sendDataDelayed()
	{
		sortTimer();
	}
}
