/// <summary>
/// How a text is read.
/// </summary>
public class JsonReadOptions
{
	/// <summary>
	/// The name of what is being read; parse errors carry it.
	/// </summary>
	public string RequestedType { get; set; }
}

/// <summary>
/// How objects become JSON values (no settings yet).
/// </summary>
public class JsonSerializeOptions
{
}

/// <summary>
/// How JSON values become objects (no settings yet).
/// </summary>
public class JsonDeserializeOptions
{
}
