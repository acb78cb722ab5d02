using UnityEngine;
using UnityEngine.UI;

// Board panel: RefreshLabels refreshes its labels from ModeTextProvider for the current mode.
public class BoardPanel : MonoBehaviour
{
	public Text Label1;

	public Text Label2;

	public Text Label3;

	public Text Label4;

	public void RefreshLabels()
	{
		Label1.text = ModeTextProvider.GetModeText10();
		Label2.text = ModeTextProvider.GetModeText11();
		Label3.text = ModeTextProvider.GetModeText12();
		Label4.text = ModeTextProvider.GetModeText13();
	}
}
