// One card's line in the result list: a title, the numbers it still needs and a rank.
public class ResultEntry
{
	private string title = string.Empty;

	private string[] values = new string[0];

	private int rank;

	public void SetTitle(string value)
	{
		title = value;
	}

	public string GetTitle()
	{
		return title;
	}

	public void SetValues(string[] value)
	{
		values = value;
	}

	public string[] GetValues()
	{
		return values;
	}

	public void SetRank(int value)
	{
		rank = value;
	}
}
