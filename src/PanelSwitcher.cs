using UnityEngine;

// Shows one of its panels at a time.
public class PanelSwitcher : MonoBehaviour
{
	public GameObject[] Panels;

	public void ShowPanel(int index)
	{
		for (int n = 0; n < Panels.Length; n++)
		{
			Panels[n].SetActive(n == index);
		}
	}

	public void HideAll()
	{
		foreach (GameObject panel in Panels)
		{
			panel.SetActive(false);
		}
	}
}
