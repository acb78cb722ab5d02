using UnityEngine;
using UnityEngine.UI;

// History panel: RefreshLabels refreshes its labels from ModeTextProvider for the current mode.
public class HistoryPanel : MonoBehaviour
{
	public Text Label1;

	public Text Label2;

	public Text Label3;

	public Text Label4;

	public void RefreshLabels()
	{
		Label1.text = ModeTextProvider.GetModeText20();
		Label2.text = ModeTextProvider.GetModeText21();
		Label3.text = ModeTextProvider.GetModeText22();
		Label4.text = ModeTextProvider.GetModeText23();
	}
}
