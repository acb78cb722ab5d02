using UnityEngine;

// Tabs: SelectTab highlights one tab.
public class TabController : MonoBehaviour
{
	public GameObject[] Tabs;

	public void SelectTab(int index)
	{
		for (int n = 0; n < Tabs.Length; n++)
		{
			Tabs[n].SetActive(n == index);
		}
	}
}
