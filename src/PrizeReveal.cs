using System.Collections;
using UnityEngine;
using UnityEngine.UI;

// Shows a prize tier's frame for Delay seconds, then lets the game go on with the round.
public class PrizeReveal : MonoBehaviour
{
	public BingoGame Game;

	public float Delay = 3f;

	public Text CountText;

	public GameObject[] Frames;

	public void ShowFrame(int tier)
	{
		gameObject.SetActive(true);
		if (tier >= 0 && tier < Frames.Length)
		{
			Frames[tier].SetActive(true);
		}
		StartCoroutine(HideFrame(tier));
	}

	private IEnumerator HideFrame(int tier)
	{
		yield return new WaitForSeconds(Delay);
		if (tier >= 0 && tier < Frames.Length)
		{
			Frames[tier].SetActive(false);
		}
		Game.ShowRoundOptions(tier);
	}
}
