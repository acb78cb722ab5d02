/*
 * Represents JSON null. Every JNull instance equals every other JNull and shares the constant hash
 * 101. Read matches the literal without its leading 'n', and ConvertTo refuses numeric and boolean
 * targets that cannot hold null.
 */
using BrineTia.JSON;

public class JNull : JToken
{
	private const string NullString = "null";

	#region Constructors

	public JNull()
	{
	}
	#endregion

	#region JSONNull specific methods.
	public override string ToString()
	{
		return Strings.JSONNull;
	}

	public override bool Equals( object obj )
	{
		if ( obj == null ) { return false; }
		if ( !( obj is JNull ) ) { return false; }
		return true;
	}

	public override int GetHashCode()
	{
		return 101;
	}
	#endregion

	#region Output Manipulation
	internal override void WriteTo( IndentWriter a_out )
	{
		a_out.Append( Strings.JSONNullValue );
	}
	#endregion

	internal static JNull Read( ParseContext a_reader )
	{
		CharReader reader = a_reader.GetReader();
		// Only "ull" is matched, because the caller has already consumed the 'n'.
		if ( reader.ReadLiteral( NullString.Substring( 1 ) ) ) { return new JNull(); }
		throw ParseFailureException.CreateNearPosition( Strings.InvalidNullString, a_reader );
	}

	internal override object ConvertTo( System.Type a_type, string a_parentName, JsonDeserializeOptions a_options )
	{
		// The floating-point, eight integer and bool targets throw TypeConversionException. Every
		// other target type gets null, for example a string or class member.
		if ( a_type == typeof( float ) || a_type == typeof( double ) || a_type == typeof( decimal ) )
		{
			throw TypeConversionException.CreateForCast( this, a_type, a_parentName );
		}

		if ( a_type == typeof( int ) || a_type == typeof( long ) || a_type == typeof( short ) || a_type == typeof( byte ) ||
			a_type == typeof( uint ) || a_type == typeof( ulong ) || a_type == typeof( ushort ) || a_type == typeof( sbyte ) )
		{
			throw TypeConversionException.CreateForCast( this, a_type, a_parentName );
		}

		if ( a_type == typeof( bool ) )
		{
			throw TypeConversionException.CreateForCast( this, a_type, a_parentName );
		}

		return null;
	}
}
