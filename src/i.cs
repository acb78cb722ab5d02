using UnityEngine;
using UnityEngine.UI;

// Notification: w shows a short message for a few seconds.
public class i : MonoBehaviour
{
	public float ShowSeconds = 3f;

	public Text MessageText;

	public void w(string message)
	{
		CancelInvoke("Hide");
		MessageText.text = message;
		gameObject.SetActive(true);
		Invoke("Hide", ShowSeconds);
	}

	private void Hide()
	{
		gameObject.SetActive(false);
	}
}
