using UnityEngine;
using UnityEngine.UI;

// Result panel: RefreshLabels refreshes its labels from ModeTextProvider for the current mode.
public class ResultPanel : MonoBehaviour
{
	public Text Label1;

	public Text Label2;

	public Text Label3;

	public Text Label4;

	public void RefreshLabels()
	{
		Label1.text = ModeTextProvider.GetModeText16();
		Label2.text = ModeTextProvider.GetModeText17();
		Label3.text = ModeTextProvider.GetModeText18();
		Label4.text = ModeTextProvider.GetModeText19();
	}
}
