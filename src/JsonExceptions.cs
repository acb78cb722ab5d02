using System;
using BrineTia.JSON;

/// <summary>
/// A null argument.
/// </summary>
public class NullArgumentWrapper : ArgumentNullException
{
	public NullArgumentWrapper( string a_message, string a_paramName )
	: base( a_paramName, a_message )
	{
	}
}

/// <summary>
/// A value whose type has no JSON form.
/// </summary>
public class UnknownParameterTypeException : ArgumentException
{
	public UnknownParameterTypeException( object a_value, string a_message )
	: base( a_message + Strings.MemberEnd + a_value.GetType().FullName )
	{
	}
}

/// <summary>
/// An array index out of range.
/// </summary>
public class ArgumentRangeException : ArgumentOutOfRangeException
{
	// a_reason is the rule that was broken; a_message tells it in full and is what is shown.
	public ArgumentRangeException( string a_reason, int a_index, string a_message )
	: base( "index", a_index, a_message )
	{
	}
}

/// <summary>
/// An array item of another type than the one asked for.
/// </summary>
public class InvalidTypeCastException : InvalidCastException
{
	public InvalidTypeCastException( int a_index, JToken a_node, string a_expected )
	: base( Strings.ArrayIndex + a_index + Strings.HoldsItem + a_node.GetType().Name + Strings.NotA + a_expected + Strings.Period )
	{
	}
}

/// <summary>
/// A null array item where a value type was asked for.
/// </summary>
public class TypeMismatchException : InvalidCastException
{
	public TypeMismatchException( int a_index, string a_type )
	: base( Strings.ArrayIndex + a_index + Strings.IsNullNot + a_type + Strings.Period )
	{
	}
}

/// <summary>
/// An operation that the value's state does not allow, such as changing a frozen array.
/// </summary>
public class ProcessingException : InvalidOperationException
{
	public ProcessingException( string a_message )
	: base( a_message )
	{
	}
}

/// <summary>
/// An argument that is not valid.
/// </summary>
public class InvalidArgumentException : ArgumentException
{
	public InvalidArgumentException( string a_message, string a_paramName )
	: base( a_message, a_paramName )
	{
	}
}

/// <summary>
/// An argument of the wrong type.
/// </summary>
public class ArgumentTypeException : ArgumentException
{
	public ArgumentTypeException( string a_message, object a_value, string a_paramName )
	: base( a_message + " (" + ( a_value == null ? Strings.JSONNullValue : a_value.GetType().FullName ) + Strings.RParenth, a_paramName )
	{
	}
}

/// <summary>
/// A value that cannot be converted to the type asked for.
/// </summary>
public class TypeConversionException : InvalidCastException
{
	private TypeConversionException( string a_message )
	: base( a_message )
	{
	}

	/// <summary>
	/// a_parentName is the path to the value (e.g. "Index 2: "), or null at the top.
	/// </summary>
	internal static TypeConversionException CreateForCast( JToken a_token, Type a_type, string a_parentName )
	{
		return new TypeConversionException( a_parentName + Strings.CannotConvert + a_token.GetType().Name + Strings.To + a_type.FullName + Strings.Period );
	}
}

/// <summary>
/// A number outside the range of the type asked for.
/// </summary>
public class ValueOverflowException : OverflowException
{
	public ValueOverflowException( string a_text, string a_type, string a_min, string a_max )
	: base( a_text + Strings.OutOfRange + a_type + Strings.RangeFrom + a_min + Strings.RangeTo + a_max + Strings.RParenth + Strings.Period )
	{
	}
}

/// <summary>
/// A number that cannot be read as the type asked for.
/// </summary>
public class FormatErrorException : FormatException
{
	public FormatErrorException( string a_text, string a_type )
	: base( a_text + Strings.CannotRead + a_type + Strings.Period )
	{
	}

	public FormatErrorException( string a_text )
	: base( a_text + Strings.NotReadable )
	{
	}
}

/// <summary>
/// A text that is not valid JSON. It carries where the error is and the name from the read options.
/// </summary>
public class ParseFailureException : Exception
{
	private const int ExcerptLength = 10;
	private int m_Position;
	private string m_RequestedType;

	private ParseFailureException( string a_message, int a_position, JsonReadOptions a_options )
	: base( a_message )
	{
		m_Position = a_position;
		m_RequestedType = ( a_options == null ) ? null : a_options.RequestedType;
	}

	/// <summary>
	/// The index in the text of the character where the error was found (the text's length for its end).
	/// </summary>
	public int Position { get { return m_Position; } }

	/// <summary>
	/// The name that the read options gave to what was being read, or null.
	/// </summary>
	public string RequestedType { get { return m_RequestedType; } }

	internal static ParseFailureException CreateForMessage( string a_message, JsonReadOptions a_options )
	{
		return new ParseFailureException( a_message + GetSourceSuffix( a_options ) + Strings.Period, 0, a_options );
	}

	internal static ParseFailureException CreateAtLocation( string a_message, ParseContext a_context )
	{
		int position = GetErrorPosition( a_context );
		return new ParseFailureException( a_message + Strings.AtPosition + position + GetSourceSuffix( a_context.GetOptions() ) + Strings.Period, position, a_context.GetOptions() );
	}

	/// <summary>
	/// As CreateAtLocation, and the message also shows the text just before the error.
	/// </summary>
	internal static ParseFailureException CreateNearPosition( string a_message, ParseContext a_context )
	{
		int position = GetErrorPosition( a_context );
		CharReader reader = a_context.GetReader();
		string excerpt = reader.Slice( Math.Max( 0, reader.GetPosition() - ExcerptLength ) );
		return new ParseFailureException( a_message + Strings.NearPosition + position + Strings.After + excerpt + Strings.QuoteEnd + GetSourceSuffix( a_context.GetOptions() ) + Strings.Period, position, a_context.GetOptions() );
	}

	/// <summary>
	/// Content after the end of the value.
	/// </summary>
	internal static ParseFailureException CreateNearEnd( ParseContext a_context )
	{
		return CreateAtLocation( Strings.TrailingContent, a_context );
	}

	/// <summary>
	/// " (reading NAME)" for a name, or nothing.
	/// </summary>
	internal static string FormatSuffix( string a_requestedType )
	{
		if ( a_requestedType == null ) { return string.Empty; }
		return Strings.ReadingType + a_requestedType + Strings.RParenth;
	}

	internal static string GetSourceSuffix( JsonReadOptions a_options )
	{
		return FormatSuffix( ( a_options == null ) ? null : a_options.RequestedType );
	}

	// The last character read is the one in error; past the end, the end.
	private static int GetErrorPosition( ParseContext a_context )
	{
		return Math.Max( 0, a_context.GetReader().GetPosition() - 1 );
	}
}
