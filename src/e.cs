using UnityEngine;
using UnityEngine.UI;

// Message popup: d shows a message for bs seconds.
public class e : MonoBehaviour
{
	public int bs = 3;

	public Text MessageText;

	public void d(string message)
	{
		CancelInvoke("Hide");
		MessageText.text = message;
		gameObject.SetActive(true);
		Invoke("Hide", bs);
	}

	private void Hide()
	{
		gameObject.SetActive(false);
	}
}
