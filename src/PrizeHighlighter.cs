/*
 * blinkingTier holds the one tier that blinks, or -1 for none; piscaPremio and reset stop any
 * blink first, so a new blink replaces the old one.
 */
using UnityEngine;
using UnityEngine.UI;

// Prize highlights: piscaPremio blinks the prize being played for, ApplyPrizeState marks a prize won.
public class PrizeHighlighter : MonoBehaviour
{
	public Image[] Highlights;

	public GameObject[] WonMarks;

	private int blinkingTier = -1;

	public void reset()
	{
		StopBlink();
		foreach (Image highlight in Highlights)
		{
			highlight.enabled = false;
		}
		foreach (GameObject mark in WonMarks)
		{
			mark.SetActive(false);
		}
	}

	public void piscaPremio(int tier)
	{
		StopBlink();
		// An out-of-range tier only stops the blink, since Blink indexes Highlights with it.
		if (tier < 0 || tier >= Highlights.Length)
		{
			return;
		}
		blinkingTier = tier;
		InvokeRepeating("Blink", 0f, 0.5f);
	}

	public void ApplyPrizeState(int tier)
	{
		// StopBlink turns this highlight off, so it is switched back on just below.
		if (tier == blinkingTier)
		{
			StopBlink();
		}
		if (tier >= 0 && tier < Highlights.Length)
		{
			Highlights[tier].enabled = true;
		}
		if (tier >= 0 && tier < WonMarks.Length)
		{
			WonMarks[tier].SetActive(true);
		}
	}

	private void Blink()
	{
		Highlights[blinkingTier].enabled = !Highlights[blinkingTier].enabled;
	}

	private void StopBlink()
	{
		CancelInvoke("Blink");
		if (blinkingTier >= 0)
		{
			Highlights[blinkingTier].enabled = false;
		}
		blinkingTier = -1;
	}
}
