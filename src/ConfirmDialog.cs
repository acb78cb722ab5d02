/*
 * Holds one question at a time: Show keeps its round and ticket, and Yes or No hides the dialog
 * and hands them to the matching callback.
 */
using UnityEngine;
using UnityEngine.UI;

// Confirm dialog: Show shows a question; Yes and No answer the callbacks kept by SetYesCallback and
// SetNoCallback.
public class ConfirmDialog : MonoBehaviour
{
	public delegate void AnswerHandler(bool answer, string round, string ticket);

	public Text MessageText;

	private AnswerHandler yesCallback;

	private AnswerHandler noCallback;

	private string round;

	private string ticket;

	public void SetYesCallback(AnswerHandler callback)
	{
		yesCallback = callback;
	}

	public void SetNoCallback(AnswerHandler callback)
	{
		noCallback = callback;
	}

	public void Show(string message, string round, string ticket)
	{
		// A later Show overwrites these, so an answer carries the latest question's round and
		// ticket.
		this.round = round;
		this.ticket = ticket;
		MessageText.text = message;
		gameObject.SetActive(true);
	}

	public void Yes()
	{
		gameObject.SetActive(false);
		// With no callback set, the answer is dropped but the dialog still hides.
		if (yesCallback != null)
		{
			yesCallback(true, round, ticket);
		}
	}

	public void No()
	{
		gameObject.SetActive(false);
		if (noCallback != null)
		{
			noCallback(false, round, ticket);
		}
	}
}
