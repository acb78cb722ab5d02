/*
 * Wraps one boolean value as a JSON token, with value equality, JSON output, parsing and
 * conversion. Read matches the literal without its first letter, so the caller is expected to have
 * consumed the leading 't' or 'f' already. A mismatch throws a parse failure near the current
 * position. ConvertTo accepts only the exact type bool.
 */
using BrineTia.JSON;

namespace BrineTia.JSON
{
	public class JBoolean : JToken
	{
		private const string TrueString = "true";
		private const string FalseString = "false";
		private bool m_Value;

		#region Constructors
		public JBoolean( bool a_bool )
		{
			m_Value = a_bool;
		}
		#endregion

		#region JSONBoolean specific methods.
		public override string ToString()
		{
			return Strings.JSONBoolean + ( m_Value ? Strings.True : Strings.False ) + Strings.RParenth;
		}

		public override bool Equals( object obj )
		{
			if ( obj == null ) { return false; }
			if ( !( obj is JBoolean ) ) { return false; }
			JBoolean jbool = (JBoolean)obj;
			return m_Value == jbool.GetValue();
		}

		/// <summary>
		/// Returns 1 for true and 0 for false, matching Equals, which compares only the wrapped
		/// value.
		/// </summary>
		public override int GetHashCode()
		{
			return m_Value ? 1 : 0;
		}

		public bool GetValue()
		{
			return m_Value;
		}
		#endregion

		#region Output Manipulation
		internal override void WriteTo( IndentWriter a_out )
		{
			a_out.Append( m_Value ? Strings.True : Strings.False );
		}
		#endregion

		internal static JBoolean Read( ParseContext a_reader, bool a_value )
		{
			CharReader reader = a_reader.GetReader();
			if ( a_value )
			{
				// Substring(1) matches the remaining "rue", because the first letter is already
				// consumed.
				if ( reader.ReadLiteral( TrueString.Substring( 1 ) ) )
				{
					return new JBoolean( true );
				}
			}
			else
			{
				if ( reader.ReadLiteral( FalseString.Substring( 1 ) ) )
				{
					return new JBoolean( false );
				}
			}
			throw ParseFailureException.CreateNearPosition( Strings.InvalidBooleanString, a_reader );
		}

		/// <summary>
		/// The match is exact, so bool? or object targets throw TypeConversionException here.
		/// </summary>
		internal override object ConvertTo( System.Type a_type, string a_parentName, JsonDeserializeOptions a_options )
		{
			if ( a_type == typeof( bool ) )
			{
				return GetValue();
			}

			throw TypeConversionException.CreateForCast( this, a_type, a_parentName );
		}
	}
}
