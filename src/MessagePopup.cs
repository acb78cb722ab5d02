using UnityEngine;
using UnityEngine.UI;

// Message popup: Show shows a message for DisplaySeconds seconds.
public class MessagePopup : MonoBehaviour
{
	public int DisplaySeconds = 3;

	public Text MessageText;

	public void Show(string message)
	{
		CancelInvoke("Hide");
		MessageText.text = message;
		gameObject.SetActive(true);
		Invoke("Hide", DisplaySeconds);
	}

	private void Hide()
	{
		gameObject.SetActive(false);
	}
}
