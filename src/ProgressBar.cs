using UnityEngine;
using UnityEngine.UI;

// Progress bar: a fill image and a label.
public class ProgressBar : MonoBehaviour
{
	public Image Fill;

	public Text Label;

	public void setValue(float value, string label)
	{
		if (value < 0f)
		{
			value = 0f;
		}
		if (value > 1f)
		{
			value = 1f;
		}
		Fill.fillAmount = value;
		Label.text = label;
	}
}
