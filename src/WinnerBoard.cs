using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The winners' history: one block per round with the winners of each tier.
public class WinnerBoard : MonoBehaviour
{
	public List<WinnerRecord> entries = new List<WinnerRecord>();

	public Text ListText;

	public void Show()
	{
		string text = string.Empty;
		foreach (WinnerRecord entry in entries)
		{
			// A newline goes only between blocks; an empty list leaves the label empty.
			if (text.Length > 0)
			{
				text += "\n";
			}
			text += entry.GetRound() + " " + entry.GetDate();
			text += "\n1: " + string.Join(", ", entry.GetFirstTierWinners());
			text += "\n2: " + string.Join(", ", entry.GetSecondTierWinners());
			text += "\n3: " + string.Join(", ", entry.GetThirdTierWinners());
		}
		ListText.text = text;
	}
}
