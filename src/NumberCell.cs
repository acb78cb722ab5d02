using UnityEngine;
using UnityEngine.UI;

// A row of the scheduled purchase list; clicking it opens the purchase dialog for that row.
public class NumberCell : MonoBehaviour
{
	public BingoGame Game;

	public float Progress;

	public Text NumberText;

	public Text ValueText;

	public Text RankText;

	public Text StatusText;

	public Text TimeText;

	public Text ScoreText;

	public void Click()
	{
		Game.ShowConfirmDetails(this);
	}
}
