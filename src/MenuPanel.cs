using UnityEngine;
using UnityEngine.UI;

// Menu panel: RefreshLabels refreshes its labels from ModeTextProvider for the current mode.
public class MenuPanel : MonoBehaviour
{
	public Text Label1;

	public Text Label2;

	public Text Label3;

	public Text Label4;

	public void RefreshLabels()
	{
		Label1.text = ModeTextProvider.GetModeText24();
		Label2.text = ModeTextProvider.GetModeText25();
		Label3.text = ModeTextProvider.GetModeText26();
		Label4.text = ModeTextProvider.GetModeText27();
	}
}
