using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The winners' history: one block per round with the winners of each tier.
public class WinnerBoard : MonoBehaviour
{
	public List<db> entries = new List<db>();

	public Text ListText;

	public void Show()
	{
		string text = string.Empty;
		foreach (db entry in entries)
		{
			if (text.Length > 0)
			{
				text += "\n";
			}
			text += entry.GetRound() + " " + entry.GetDate();
			text += "\n1: " + string.Join(", ", entry.mi());
			text += "\n2: " + string.Join(", ", entry.mk());
			text += "\n3: " + string.Join(", ", entry.mm());
		}
		ListText.text = text;
	}
}
