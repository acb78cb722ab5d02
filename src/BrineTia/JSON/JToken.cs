/*
 * The base of all JSON values: ToJson writes a value through an IndentWriter, with the given
 * options or default ones, while each subclass supplies WriteTo and ConvertTo.
 */
namespace BrineTia.JSON
{
	/// <summary>
	/// The base of every JSON value.
	/// </summary>
	public abstract class JToken
	{
		public virtual string ToJson()
		{
			return ToJson( new FormControlBase() );
		}

		public virtual string ToJson( FormControlBase a_options )
		{
			IndentWriter result = new IndentWriter( a_options );
			WriteTo( result );
			return result.ToText();
		}

		internal abstract void WriteTo( IndentWriter a_out );

		internal abstract object ConvertTo( System.Type a_type, string a_parentName, JsonDeserializeOptions a_options );
	}
}
