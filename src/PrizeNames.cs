// Optional prize names that replace the prize values when on.
public class PrizeNames
{
	/// <summary>
	/// Public, so it can be set directly; IsOn only reads it.
	/// </summary>
	public bool isOn;

	/// <summary>
	/// The names start empty rather than null, so a getter called before its setter gives an empty
	/// string.
	/// </summary>
	private string firstName = string.Empty;

	private string secondName = string.Empty;

	private string thirdName = string.Empty;

	public bool IsOn()
	{
		return isOn;
	}

	public void SetFirstName(string name)
	{
		firstName = name;
	}

	public string GetFirstName()
	{
		return firstName;
	}

	public void SetSecondName(string name)
	{
		secondName = name;
	}

	public string GetSecondName()
	{
		return secondName;
	}

	public void SetThirdName(string name)
	{
		thirdName = name;
	}

	public string GetThirdName()
	{
		return thirdName;
	}
}
