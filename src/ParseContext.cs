using BrineTia.JSON;

/// <summary>
/// The state of one parse: the text being read and the read options.
/// </summary>
internal class ParseContext
{
	private CharReader m_Reader;
	private JsonReadOptions m_Options;

	public ParseContext( string a_text, JsonReadOptions a_options )
	{
		m_Reader = new CharReader( a_text );
		m_Options = a_options;
	}

	public CharReader GetReader()
	{
		return m_Reader;
	}

	public JsonReadOptions GetOptions()
	{
		return m_Options;
	}

	/// <summary>
	/// Tells whether anything but white space is left; the next read starts at it.
	/// </summary>
	public bool HasContent()
	{
		char chr;
		if ( !m_Reader.TryReadChar( out chr ) ) { return false; }
		m_Reader.Rewind();
		return true;
	}

	/// <summary>
	/// No read option asks for lenient reading, so every read is strict: content after the value is refused.
	/// </summary>
	public bool IsStrict()
	{
		return true;
	}

	/// <summary>
	/// Reads the next value, after any white space.
	/// </summary>
	public JToken ReadValue()
	{
		char chr;
		if ( !m_Reader.TryReadChar( out chr ) ) { throw ParseFailureException.CreateAtLocation( Strings.UnexpectedEnd, this ); }
		switch ( chr )
		{
			case '{': return JSON.Read( this );
			case '[': return JArray.ReadArray( this, false );
			case '"': return JString.Read( this );
			case 't': return JBoolean.Read( this, true );
			case 'f': return JBoolean.Read( this, false );
			case 'n': return JNull.Read( this );
		}
		if ( chr == '-' || ( chr >= '0' && chr <= '9' ) ) { return JNumber.ReadNumber( this, chr ); }
		throw ParseFailureException.CreateNearPosition( Strings.UnexpectedCharacter + chr + Strings.Quote + Strings.Period, this );
	}

	/// <summary>
	/// The scanner has already checked the number literal, so it is kept as written.
	/// </summary>
	public string NormalizeLiteral( string a_literal )
	{
		return a_literal;
	}
}

/// <summary>
/// Reads a text one character at a time.
/// </summary>
internal class CharReader
{
	private string m_Text;
	private int m_Position;

	public CharReader( string a_text )
	{
		m_Text = a_text;
		m_Position = 0;
	}

	/// <summary>
	/// Reads the next character. Past the end it gives '\0' and still moves on, so that Rewind steps back over it.
	/// </summary>
	public char ReadChar()
	{
		char result = ( m_Position < m_Text.Length ) ? m_Text[m_Position] : '\0';
		m_Position++;
		return result;
	}

	/// <summary>
	/// Reads the next character that is not white space ('\0' past the end).
	/// </summary>
	public char ReadNonWhitespace()
	{
		char result;
		do
		{
			result = ReadChar();
		}
		while ( IsWhitespace( result ) );
		return result;
	}

	/// <summary>
	/// Skips white space and reads the next character; false at the end of the text (the position
	/// then moves past the end, as with ReadChar, so that errors point at the end).
	/// </summary>
	public bool TryReadChar( out char a_char )
	{
		while ( m_Position < m_Text.Length && IsWhitespace( m_Text[m_Position] ) ) { m_Position++; }
		if ( m_Position >= m_Text.Length )
		{
			m_Position = m_Text.Length + 1;
			a_char = '\0';
			return false;
		}
		a_char = m_Text[m_Position];
		m_Position++;
		return true;
	}

	/// <summary>
	/// Reads the given text if it comes next; otherwise reads nothing and returns false.
	/// </summary>
	public bool ReadLiteral( string a_literal )
	{
		if ( m_Text.Length - m_Position < a_literal.Length ) { return false; }
		if ( string.CompareOrdinal( m_Text, m_Position, a_literal, 0, a_literal.Length ) != 0 ) { return false; }
		m_Position += a_literal.Length;
		return true;
	}

	public void Rewind()
	{
		m_Position--;
	}

	public int GetPosition()
	{
		return m_Position;
	}

	public bool IsPastEnd()
	{
		return m_Position > m_Text.Length;
	}

	/// <summary>
	/// The text from a_start up to the current position.
	/// </summary>
	public string Slice( int a_start )
	{
		int end = System.Math.Min( m_Position, m_Text.Length );
		return m_Text.Substring( a_start, end - a_start );
	}

	private static bool IsWhitespace( char a_char )
	{
		return a_char == ' ' || a_char == '\t' || a_char == '\n' || a_char == '\r';
	}
}
