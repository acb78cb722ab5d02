// Optional prize names that replace the prize values when on.
public class u
{
	public bool isOn;

	private string firstName = string.Empty;

	private string secondName = string.Empty;

	private string thirdName = string.Empty;

	public bool et()
	{
		return isOn;
	}

	public void ev(string name)
	{
		firstName = name;
	}

	public string eu()
	{
		return firstName;
	}

	public void ex(string name)
	{
		secondName = name;
	}

	public string ew()
	{
		return secondName;
	}

	public void ez(string name)
	{
		thirdName = name;
	}

	public string ey()
	{
		return thirdName;
	}
}
