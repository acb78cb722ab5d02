using UnityEngine;
using UnityEngine.UI;

// Confirm dialog: ry shows a question; Yes and No answer the callbacks kept by rx and rw.
public class dr : MonoBehaviour
{
	public delegate void a(bool answer, string round, string ticket);

	public Text MessageText;

	private a yesCallback;

	private a noCallback;

	private string round;

	private string ticket;

	public void rx(a callback)
	{
		yesCallback = callback;
	}

	public void rw(a callback)
	{
		noCallback = callback;
	}

	public void ry(string message, string round, string ticket)
	{
		this.round = round;
		this.ticket = ticket;
		MessageText.text = message;
		gameObject.SetActive(true);
	}

	public void Yes()
	{
		gameObject.SetActive(false);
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
