/*
 * A JSON string value: it holds its text, compares equal by that text, and writes it quoted and
 * escaped. Its static helpers also serve objects: JSON.WriteTo quotes member names with Quote, and
 * JSON.Read reads them with ReadText.
 */
using System.Text;

namespace BrineTia.JSON
{
	public class JString : JToken
	{
		private string m_Value;

		public JString( string a_value )
		{
			m_Value = a_value;
		}

		public string AsString()
		{
			return m_Value;
		}

		public override bool Equals( object obj )
		{
			if ( obj == null ) { return false; }
			if ( !( obj is JString ) ) { return false; }
			return m_Value == ( (JString)obj ).AsString();
		}

		public override int GetHashCode()
		{
			return m_Value.GetHashCode();
		}

		internal override void WriteTo( IndentWriter a_out )
		{
			a_out.Append( Quote( m_Value ) );
		}

		/// <summary>
		/// The text as a JSON string: in quotes, with quotes, backslashes and control characters escaped.
		/// </summary>
		internal static string Quote( string a_text )
		{
			StringBuilder result = new StringBuilder( a_text.Length + 2 );
			result.Append( '"' );
			foreach ( char chr in a_text )
			{
				switch ( chr )
				{
					case '"': result.Append( "\\\"" ); break;
					case '\\': result.Append( "\\\\" ); break;
					case '\b': result.Append( "\\b" ); break;
					case '\f': result.Append( "\\f" ); break;
					case '\n': result.Append( "\\n" ); break;
					case '\r': result.Append( "\\r" ); break;
					case '\t': result.Append( "\\t" ); break;
					default:
						if ( chr < ' ' ) { result.Append( "\\u" ).Append( ( (int)chr ).ToString( "x4" ) ); }
						else { result.Append( chr ); }
						break;
				}
			}
			result.Append( '"' );
			return result.ToString();
		}

		internal static JString Read( ParseContext a_reader )
		{
			return new JString( ReadText( a_reader ) );
		}

		/// <summary>
		/// Reads the rest of a string whose opening quote has been read, undoing its escapes.
		/// </summary>
		internal static string ReadText( ParseContext a_reader )
		{
			CharReader reader = a_reader.GetReader();
			StringBuilder result = new StringBuilder();
			for ( ; ; )
			{
				char chr = reader.ReadChar();
				if ( chr == '"' ) { return result.ToString(); }
				if ( chr == '\\' )
				{
					result.Append( ReadEscape( a_reader ) );
					continue;
				}
				// A raw character below space is rejected. If the reader has already run past the
				// end, the message reports an unterminated string instead.
				if ( chr < ' ' ) { throw ParseFailureException.CreateNearPosition( reader.IsPastEnd() ? Strings.UnterminatedString : Strings.ControlCharacter, a_reader ); }
				result.Append( chr );
			}
		}

		private static char ReadEscape( ParseContext a_reader )
		{
			CharReader reader = a_reader.GetReader();
			char chr = reader.ReadChar();
			switch ( chr )
			{
				case '"':
				case '\\':
				// An escaped slash reads back as a plain slash. Quote never writes that escape, so
				// both forms read back to the same text.
				case '/': return chr;
				case 'b': return '\b';
				case 'f': return '\f';
				case 'n': return '\n';
				case 'r': return '\r';
				case 't': return '\t';
				case 'u':
					int code = 0;
					for ( int i = 0; i < 4; i++ )
					{
						char digit = reader.ReadChar();
						if ( !System.Uri.IsHexDigit( digit ) ) { throw ParseFailureException.CreateNearPosition( Strings.InvalidEscape, a_reader ); }
						code = code * 16 + System.Uri.FromHex( digit );
					}
					return (char)code;
			}
			throw ParseFailureException.CreateNearPosition( Strings.InvalidEscape, a_reader );
		}

		internal override object ConvertTo( System.Type a_type, string a_parentName, JsonDeserializeOptions a_options )
		{
			// The value converts only to string; any other target type throws, naming a_parentName
			// as the path.
			if ( a_type == typeof( string ) ) { return m_Value; }
			throw TypeConversionException.CreateForCast( this, a_type, a_parentName );
		}
	}
}
