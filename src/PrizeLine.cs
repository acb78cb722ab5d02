// A prize line of the round; the setters keep their values.
public class PrizeLine
{
	/// <summary>
	/// Public and set directly, unlike the seven values below.
	/// </summary>
	public string rodada;

	/// <summary>
	/// Each of the seven values has a setter of the same name that overwrites it, so only the last
	/// value given is kept, null included.
	/// </summary>
	private string eiValue;

	private string ekValue;

	private string emValue;

	private string eoValue;

	private string eqValue;

	private string egValue;

	private string esValue;

	public void ei(string value)
	{
		eiValue = value;
	}

	public void ek(string value)
	{
		ekValue = value;
	}

	public void em(string value)
	{
		emValue = value;
	}

	public void eo(string value)
	{
		eoValue = value;
	}

	public void eq(string value)
	{
		eqValue = value;
	}

	public void eg(string value)
	{
		egValue = value;
	}

	public void es(string value)
	{
		esValue = value;
	}
}
