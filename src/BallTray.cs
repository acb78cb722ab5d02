using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// The tray of drawn balls: shows the drawn numbers in the order they came.
public class BallTray : MonoBehaviour
{
	public Text DrawnText;

	private List<int> drawn = new List<int>();

	public void Setup()
	{
		Clear();
	}

	public void Clear()
	{
		drawn.Clear();
		DrawnText.text = string.Empty;
	}

	public void ShowBall(int index)
	{
		drawn.Add(index + 1);
		DrawnText.text = string.Join(" ", drawn);
	}
}
