using System.Collections.Generic;

// One round in the winners' history: its round, its date and the winners of the three tiers.
public class WinnerRecord
{
	private string round = string.Empty;

	private string date = string.Empty;

	private List<string> firstTier = new List<string>();

	private List<string> secondTier = new List<string>();

	private List<string> thirdTier = new List<string>();

	public void SetRound(string value)
	{
		round = value;
	}

	public string GetRound()
	{
		return round;
	}

	public void SetDate(string value)
	{
		date = value;
	}

	public string GetDate()
	{
		return date;
	}

	public List<string> GetFirstTierWinners()
	{
		return firstTier;
	}

	public List<string> GetSecondTierWinners()
	{
		return secondTier;
	}

	public List<string> GetThirdTierWinners()
	{
		return thirdTier;
	}
}
