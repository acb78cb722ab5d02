using UnityEngine;
using UnityEngine.UI;

// Countdown clock: the game hands it the time left through SetTime; while running it counts on by
// itself in any second the game has not updated it.
public class CountdownClock : MonoBehaviour
{
	public Text TimeText;

	private int secondsLeft;

	private bool updated;

	public void Init()
	{
		gameObject.SetActive(true);
		CancelInvoke("Tick");
		InvokeRepeating("Tick", 1f, 1f);
	}

	public void deInit()
	{
		CancelInvoke("Tick");
		gameObject.SetActive(false);
	}

	public void SetTime(int h, int m, int s)
	{
		secondsLeft = h * 3600 + m * 60 + s;
		if (secondsLeft < 0)
		{
			secondsLeft = 0;
		}
		updated = true;
		Show();
	}

	private void Tick()
	{
		if (updated)
		{
			updated = false;
			return;
		}
		if (secondsLeft > 0)
		{
			secondsLeft--;
			Show();
		}
	}

	private void Show()
	{
		int h = secondsLeft / 3600;
		int m = secondsLeft / 60 % 60;
		int s = secondsLeft % 60;
		TimeText.text = h.ToString("00") + ":" + m.ToString("00") + ":" + s.ToString("00");
	}
}
