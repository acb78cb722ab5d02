/*
 * Keeps no state: the texts change only when the caller passes the time to ApplyResult or the
 * labels to SetLabels.
 */
using UnityEngine;
using UnityEngine.UI;

// The last-minute panel before a round: the time left and the round's prizes.
public class RoundResultPanel : MonoBehaviour
{
	public Text TimeText;

	public Text RoundText;

	public Text Prize1Text;

	public Text Prize2Text;

	public Text Prize3Text;

	public Text TotalText;

	public Text LimitText;

	public void ApplyResult(int h, int m, int s)
	{
		// Two digits each: 1, 5, 9 shows as 01:05:09; an hour over 99 keeps all its digits.
		TimeText.text = h.ToString("00") + ":" + m.ToString("00") + ":" + s.ToString("00");
	}

	public void SetLabels(string round, string p1, string p2, string p3, string total, string limit)
	{
		RoundText.text = round;
		Prize1Text.text = p1;
		Prize2Text.text = p2;
		Prize3Text.text = p3;
		TotalText.text = total;
		LimitText.text = limit;
	}
}
