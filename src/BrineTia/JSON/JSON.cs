using System.Collections.Generic;
using System.Reflection;

namespace BrineTia.JSON
{
	/// <summary>
	/// A JSON object: named values, kept in the order they came.
	/// </summary>
	public class JSON : JToken
	{
		private Dictionary<string, JToken> m_Members;
		private List<string> m_Names;

		internal JSON()
		{
			m_Members = new Dictionary<string, JToken>();
			m_Names = new List<string>();
		}

		/// <summary>
		/// Sets a member; a name that is there already keeps its place and takes the new value.
		/// </summary>
		internal void SetMember( string a_name, JToken a_value )
		{
			if ( !m_Members.ContainsKey( a_name ) ) { m_Names.Add( a_name ); }
			m_Members[a_name] = a_value;
		}

		public override bool Equals( object obj )
		{
			if ( obj == null ) { return false; }
			if ( !( obj is JSON ) ) { return false; }
			JSON other = (JSON)obj;
			if ( other.m_Names.Count != m_Names.Count ) { return false; }
			foreach ( string name in m_Names )
			{
				JToken value;
				if ( !other.m_Members.TryGetValue( name, out value ) || !m_Members[name].Equals( value ) ) { return false; }
			}
			return true;
		}

		public override int GetHashCode()
		{
			int result = 107;
			foreach ( string name in m_Names )
			{
				result = result ^ name.GetHashCode() ^ m_Members[name].GetHashCode();
			}
			return result;
		}

		/// <summary>
		/// Tells whether a_reference is somewhere among the values inside this object.
		/// </summary>
		internal bool IsCyclic( JToken a_reference )
		{
			foreach ( JToken node in m_Members.Values )
			{
				if ( node == a_reference ) { return true; }
				if ( node is JSON && ( (JSON)node ).IsCyclic( a_reference ) ) { return true; }
				if ( node is JArray && ( (JArray)node ).ContainsDescendant( a_reference ) ) { return true; }
			}
			return false;
		}

		/// <summary>
		/// Makes the arrays inside the object read-only (the object itself offers no way to change it).
		/// </summary>
		public void SetAsReadOnly()
		{
			foreach ( JToken node in m_Members.Values )
			{
				if ( node is JSON ) { ( (JSON)node ).SetAsReadOnly(); continue; }
				if ( node is JArray ) { ( (JArray)node ).Freeze(); continue; }
			}
		}

		internal override void WriteTo( IndentWriter a_out )
		{
			if ( m_Names.Count == 0 )
			{
				a_out.AppendCharPair( '{', '}' );
				return;
			}
			a_out.AppendCharIndent( '{', 1 );
			for ( int i = 0; i < m_Names.Count; i++ )
			{
				if ( i > 0 ) { a_out.AppendCharIndent( ',', 0 ); }
				a_out.Append( JString.Quote( m_Names[i] ) );
				a_out.AppendSeparator( ':' );
				m_Members[m_Names[i]].WriteTo( a_out );
			}
			a_out.AppendIndentChar( -1, '}' );
		}

		/// <summary>
		/// Reads the rest of an object whose opening brace has been read.
		/// </summary>
		internal static JSON Read( ParseContext a_reader )
		{
			CharReader reader = a_reader.GetReader();
			JSON result = new JSON();
			char chr = reader.ReadNonWhitespace();
			if ( chr == '}' ) { return result; }
			for ( ; ; )
			{
				if ( chr != '"' ) { throw ParseFailureException.CreateNearPosition( Strings.ExpectedMemberName, a_reader ); }
				string name = JString.ReadText( a_reader );
				if ( reader.ReadNonWhitespace() != ':' ) { throw ParseFailureException.CreateNearPosition( Strings.ExpectedColon, a_reader ); }
				result.SetMember( name, a_reader.ReadValue() );
				chr = reader.ReadNonWhitespace();
				if ( chr == '}' ) { return result; }
				if ( chr != ',' ) { throw ParseFailureException.CreateNearPosition( Strings.ExpectedCommaOrBrace, a_reader ); }
				chr = reader.ReadNonWhitespace();
			}
		}

		/// <summary>
		/// Makes an object of a class with a constructor without parameters, and sets the public fields
		/// and properties that the members name. Members that name none are left out.
		/// </summary>
		internal override object ConvertTo( System.Type a_type, string a_parentName, JsonDeserializeOptions a_options )
		{
			if ( !a_type.IsClass || a_type.IsAbstract || a_type.GetConstructor( System.Type.EmptyTypes ) == null )
			{
				throw TypeConversionException.CreateForCast( this, a_type, a_parentName );
			}
			object result = System.Activator.CreateInstance( a_type );
			foreach ( string name in m_Names )
			{
				string path = a_parentName + name + Strings.MemberEnd;
				FieldInfo field = a_type.GetField( name, BindingFlags.Public | BindingFlags.Instance );
				if ( field != null )
				{
					field.SetValue( result, m_Members[name].ConvertTo( field.FieldType, path, a_options ) );
					continue;
				}
				PropertyInfo property = a_type.GetProperty( name, BindingFlags.Public | BindingFlags.Instance );
				if ( property != null && property.CanWrite )
				{
					property.SetValue( result, m_Members[name].ConvertTo( property.PropertyType, path, a_options ) );
				}
			}
			return result;
		}
	}
}
