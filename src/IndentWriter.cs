using System.Text;

/// <summary>
/// Builds the JSON text, compact or, when the options ask for it, one item a line and indented.
/// </summary>
internal class IndentWriter
{
	private const string Indent = "  ";
	private StringBuilder m_Text;
	private bool m_Pretty;
	private int m_Level;

	public IndentWriter( FormControlBase a_options )
	{
		m_Text = new StringBuilder();
		m_Pretty = a_options.IsPretty;
		m_Level = 0;
	}

	public void Append( string a_text )
	{
		m_Text.Append( a_text );
	}

	/// <summary>
	/// Writes the character, changes the indent level by a_change and starts a new line.
	/// </summary>
	public void AppendCharIndent( char a_char, int a_change )
	{
		m_Text.Append( a_char );
		m_Level += a_change;
		NewLine();
	}

	/// <summary>
	/// Changes the indent level by a_change, starts a new line and writes the character.
	/// </summary>
	public void AppendIndentChar( int a_change, char a_char )
	{
		m_Level += a_change;
		NewLine();
		m_Text.Append( a_char );
	}

	public void AppendCharPair( char a_first, char a_second )
	{
		m_Text.Append( a_first );
		m_Text.Append( a_second );
	}

	/// <summary>
	/// Writes the separator between a member name and its value.
	/// </summary>
	public void AppendSeparator( char a_char )
	{
		m_Text.Append( a_char );
		if ( m_Pretty ) { m_Text.Append( ' ' ); }
	}

	public string ToText()
	{
		return m_Text.ToString();
	}

	private void NewLine()
	{
		if ( !m_Pretty ) { return; }
		m_Text.Append( '\n' );
		for ( int i = 0; i < m_Level; i++ ) { m_Text.Append( Indent ); }
	}
}

/// <summary>
/// How a value is written.
/// </summary>
public class FormControlBase
{
	/// <summary>
	/// One item a line, indented, instead of compact text.
	/// </summary>
	public bool IsPretty { get; set; }
}
