using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The board of numbers 1 to 90: shows the marked ones in order.
public class NumberBoard : MonoBehaviour
{
	public Text MarkedText;

	private List<int> marked = new List<int>();

	public void Clear()
	{
		marked.Clear();
		MarkedText.text = string.Empty;
	}

	public void Mark(int number)
	{
		if (!marked.Contains(number))
		{
			marked.Add(number);
			marked.Sort();
		}
		MarkedText.text = string.Join(" ", marked);
	}
}
