using UnityEngine;
using UnityEngine.UI;

// The list of round cards closest to the next prize: each card's title and the numbers it still needs.
public class ResultList : MonoBehaviour
{
	public Text ListText;

	public void ShowEntries(ResultEntry[] entries, int tier)
	{
		string text = string.Empty;
		foreach (ResultEntry entry in entries)
		{
			if (text.Length > 0)
			{
				text += "\n";
			}
			text += entry.GetTitle() + ": " + string.Join(" ", entry.GetValues());
		}
		ListText.text = text;
	}

	public void HideAll()
	{
		ListText.text = string.Empty;
	}
}
