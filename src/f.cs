using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The tray of drawn balls: shows the drawn numbers in the order they came.
public class f : MonoBehaviour
{
	public Text DrawnText;

	private List<int> drawn = new List<int>();

	public void e()
	{
		g();
	}

	public void g()
	{
		drawn.Clear();
		DrawnText.text = string.Empty;
	}

	public void ac(int index)
	{
		drawn.Add(index + 1);
		DrawnText.text = string.Join(" ", drawn);
	}
}
