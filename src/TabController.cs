using UnityEngine;

// Tabs: fc highlights one tab.
public class TabController : MonoBehaviour
{
	public GameObject[] Tabs;

	public void fc(int index)
	{
		for (int n = 0; n < Tabs.Length; n++)
		{
			Tabs[n].SetActive(n == index);
		}
	}
}
