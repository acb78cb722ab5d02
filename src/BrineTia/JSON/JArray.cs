/*
 * Holds an ordered list of JToken values for a JSON array and provides typed reads, changes, JSON
 * output, parsing, and conversion to .NET arrays and lists. Values passed in as plain objects go
 * through ReflectionHelper.ToToken before they are stored. Every method that changes the list
 * checks the frozen flag, which Freeze sets recursively. Add, SetValueAt and InsertAt also reject
 * this array itself and any value whose nested JSON or JArray content already reaches this array,
 * to keep cycles out. The three public Parse methods lead into ParseInternal and ReadArray, and
 * ConvertTo converts each element in turn into a typed array or IList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BrineTia.JSON;

namespace BrineTia.JSON
{
	public class JArray : JToken
	{
		/// <summary>
		/// Backing store in element order; the constructor creates it, so it is never null for an
		/// instance built here.
		/// </summary>
		private List<JToken> m_List;
		/// <summary>
		/// Set only by Freeze and never cleared, so once an array is frozen it stays read-only.
		/// </summary>
		private bool m_Frozen;

		#region Constructors

		public JArray()
		{
			m_List = new List<JToken>();
			m_Frozen = false;
		}

		/// <summary>
		/// Copies a non-generic IList element by element through Add, so every element gets the
		/// same conversion, frozen and cycle checks as a direct Add.
		/// </summary>
		public JArray( IList list )
		: this()
		{
			if ( list == null ) { throw new NullArgumentWrapper( Strings.EmptyArgument, "list" ); }
			for ( int i = 0; i < list.Count; i++ )
			{
				JToken jsonNode = ReflectionHelper.ToToken( list[i] );
				// Fails on the first element that ToToken cannot convert; the message names its
				// index, and elements before it have already been added.
				if ( jsonNode == null ) { throw new UnknownParameterTypeException( list[i], Strings.UnsupportedObject + " list[" + i + "]" ); }
				Add( jsonNode );
			}
		}

		#endregion

		#region JSONArray specific methods.

		/// <summary>
		/// Builds a short description, not JSON: an empty array gives just the label, one element
		/// adds its runtime type, mixed element types add the count, and uniform types add both.
		/// For example, three JNumber elements give the label, [3], the arrow, then the JNumber
		/// type name in brackets.
		/// </summary>
		public override string ToString()
		{
			if ( ( m_List == null ) || ( m_List.Count == 0 ) ) return Strings.JSONArray;
			System.Type nodeType = m_List[0].GetType();
			if ( m_List.Count == 1 ) return Strings.JSONArray + Strings.Arrow + Strings.LSqrBr + nodeType.ToString() + Strings.RSqrBr;
			for ( int i = 1; i < m_List.Count; i++ )
			{
				if ( m_List[i].GetType() != nodeType ) return Strings.JSONArray + Strings.Arrow + Strings.LSqrBr + m_List.Count + Strings.RSqrBr;
			}

			return Strings.JSONArray + Strings.LSqrBr + m_List.Count + Strings.RSqrBr + Strings.Arrow + Strings.LSqrBr + nodeType.ToString() + Strings.RSqrBr;
		}

		/// <summary>
		/// Two arrays are equal only if they have the same count and each pair at the same index is
		/// equal by the element's own Equals, so order matters.
		/// </summary>
		public override bool Equals( object obj )
		{
			if ( obj == null ) { return false; }
			if ( !( obj is JArray ) ) { return false; }
			JArray jattmp = (JArray)obj;
			if ( jattmp.Count != Count ) return false;
			for ( int i = 0; i < Count; i++ )
			{
				if ( !m_List[i].Equals( jattmp[i] ) ) return false;
			}
			return true;
		}

		/// <summary>
		/// XORs the element hashes onto the seed 103, so equal arrays get equal hashes; reordering
		/// the elements or adding a pair of equal elements leaves the result unchanged.
		/// </summary>
		public override int GetHashCode()
		{
			int result = 103;
			foreach ( JToken node in m_List )
			{
				result = result ^ node.GetHashCode();
			}
			return result;
		}

		#endregion

		#region ICollection<JSONNode>
		public int Count { get { return m_List.Count; } }

		public JToken this[int index] { get { return ItemAt( index ); } set { SetValueAt( index, value ); } }

		/// <summary>
		/// Checks the range itself so callers get ArgumentRangeException with the index and length
		/// in the message, not the List exception; the indexer getter and every typed getter go
		/// through here.
		/// </summary>
		public JToken ItemAt( int index )
		{
			if ( index < 0 ) { throw new ArgumentRangeException( Strings.ArrayIndexLessThanZero, index, Strings.ArrayIndex + index + Strings.ArrayIndexLessThanZero ); }
			if ( index >= m_List.Count ) { throw new ArgumentRangeException( Strings.ArrayIndexEqualOrGreaterThanLength, index, Strings.ArrayIndex + index + Strings.ArrayIndexEqualOrGreaterThanLength + m_List.Count + Strings.Period ); }
			return m_List[index];
		}

		/// <summary>
		/// A JNull element reads as null; any other non-object token throws
		/// InvalidTypeCastException. GetNumberAt, GetStringAt and GetArrayAt follow the same
		/// pattern.
		/// </summary>
		public JSON GetObjectAt( int index )
		{
			JToken node = ItemAt( index );
			if ( node is JSON ) { return (JSON)node; }
			if ( node is JNull ) { return null; }
			throw new InvalidTypeCastException( index, node, Strings.JSONObject );
		}

		public JNumber GetNumberAt( int index )
		{
			JToken node = ItemAt( index );
			if ( node is JNumber ) { return (JNumber)node; }
			if ( node is JNull ) { return null; }
			throw new InvalidTypeCastException( index, node, Strings.JSONNumber );
		}

		/// <summary>
		/// Builds on GetNumberAt; because an int cannot be null, a JNull element becomes
		/// TypeMismatchException, while other non-numbers already fail inside GetNumberAt.
		/// GetFloatAt does the same.
		/// </summary>
		public int GetIntAt( int index )
		{
			JNumber node = GetNumberAt( index );
			if ( node == null ) { throw new TypeMismatchException( index, Strings.TypeInt ); }
			return node.ToInt32();
		}

		public float GetFloatAt( int index )
		{
			JNumber node = GetNumberAt( index );
			if ( node == null ) { throw new TypeMismatchException( index, Strings.TypeFloat ); }
			return node.ToSingle();
		}

		public string GetStringAt( int index )
		{
			JToken node = ItemAt( index );
			if ( node is JString ) { return ( (JString)node ).AsString(); }
			if ( node is JNull ) { return null; }
			throw new InvalidTypeCastException( index, node, Strings.JSONString );
		}

		/// <summary>
		/// Unlike the reference-typed getters, a JNull element is not mapped to anything and throws
		/// InvalidTypeCastException like any other non-boolean.
		/// </summary>
		public bool GetBoolAt( int index )
		{
			JToken node = ItemAt( index );
			if ( node is JBoolean ) { return ( (JBoolean)node ).GetValue(); }
			throw new InvalidTypeCastException( index, node, Strings.JSONBoolean );
		}

		public JArray GetArrayAt( int index )
		{
			JToken node = ItemAt( index );
			if ( node is JArray ) { return (JArray)node; }
			if ( node is JNull ) { return null; }
			throw new InvalidTypeCastException( index, node, Strings.JSONArray );
		}

		/// <summary>
		/// Repeats the ItemAt range checks but with shorter messages, then tests the element's
		/// runtime type.
		/// </summary>
		public bool IsNullAt( int index )
		{
			if ( index < 0 ) { throw new ArgumentRangeException( Strings.ArrayIndexLessThanZero, index, Strings.ArrayIndexLessThanZero ); }
			if ( index >= m_List.Count ) { throw new ArgumentRangeException( Strings.ArrayIndexEqualOrGreaterThanLength, index, Strings.ArrayIndexEqualOrGreaterThanLength ); }
			return ( m_List[index] is JNull );
		}


		/// <summary>
		/// The order of checks is frozen state, then the same reference as this, then conversion,
		/// then deeper cycles. Any failure throws before the list is touched.
		/// </summary>
		public void Add( object obj )
		{
			if(IsFrozen()){ throw new ProcessingException( Strings.ReadOnlyArrayAdd ); }
			if ( obj == this ) { throw new InvalidArgumentException( Strings.SelfReferenceAdd, "obj" ); }
			JToken jsonTmp = ReflectionHelper.ToToken( obj );
			if(jsonTmp == null){ throw new UnknownParameterTypeException( obj, Strings.UnsupportedObject + Strings.ArgumentAdd); }
			// Rejects a value whose nested content already contains this array, since storing it
			// would make the tree reach itself.
			if ( jsonTmp is JSON && ( (JSON)jsonTmp ).IsCyclic( this ) ) { throw new InvalidArgumentException( Strings.SelfReferenceAdd, "obj" ); }
			if ( jsonTmp is JArray && ((JArray)jsonTmp).ContainsDescendant( this )) { throw new InvalidArgumentException( Strings.SelfReferenceAdd, "obj" ); }
			m_List.Add(jsonTmp);
		}

		/// <summary>
		/// Backs the indexer setter. Unlike Add, the index range is checked before the frozen flag,
		/// so an out-of-range index on a frozen array reports the range error.
		/// </summary>
		public void SetValueAt( int index, object obj )
		{
			if ( index < 0 ) { throw new ArgumentRangeException( Strings.ArrayIndexLessThanZero, index, Strings.ArrayIndexLessThanZero ); }
			if ( index >= m_List.Count ) { throw new ArgumentRangeException( Strings.ArrayIndexEqualOrGreaterThanLength, index, Strings.ArrayIndexEqualOrGreaterThanLength ); }
			if ( IsFrozen() ) { throw new ProcessingException( Strings.ReadOnlyArrayAdd ); }
			if ( obj == this ) { throw new InvalidArgumentException( Strings.SelfReferenceAdd, "obj" ); }
			JToken jsonTmp = ReflectionHelper.ToToken( obj );
			if(jsonTmp == null){ throw new UnknownParameterTypeException( obj, Strings.UnsupportedObject + Strings.ArgumentAdd); }
			if ( jsonTmp is JSON && ( (JSON)jsonTmp ).IsCyclic( this ) ) { throw new InvalidArgumentException( Strings.SelfReferenceAdd, "obj" ); }
			if ( jsonTmp is JArray && ((JArray)jsonTmp).ContainsDescendant( this )) { throw new InvalidArgumentException( Strings.SelfReferenceAdd, "obj" ); }
			m_List[index] = jsonTmp;
		}

		/// <summary>
		/// Allows index equal to Count, which appends. For example, with 2 elements, index 2
		/// inserts at the end and index 3 throws.
		/// </summary>
		public void InsertAt( int index, object obj )
		{
			if ( index < 0 ) { throw new ArgumentRangeException( Strings.ArrayIndexLessThanZero, index, Strings.ArrayIndexLessThanZero ); }
			if ( index > m_List.Count ) { throw new ArgumentRangeException( Strings.ArrayIndexGreaterThanLength, index, Strings.ArrayIndexGreaterThanLength ); }
			if ( IsFrozen() ) { throw new ProcessingException( Strings.ReadOnlyArrayAdd ); }
			if ( obj == this ) { throw new InvalidArgumentException( Strings.SelfReferenceAdd, "obj" ); }
			JToken jsonTmp = ReflectionHelper.ToToken( obj );
			if(jsonTmp == null){ throw new UnknownParameterTypeException( obj, Strings.UnsupportedObject + Strings.ArgumentAdd); }
			if ( jsonTmp is JSON && ( (JSON)jsonTmp ).IsCyclic( this ) ) { throw new InvalidArgumentException( Strings.SelfReferenceAdd, "obj" ); }
			if ( jsonTmp is JArray && ((JArray)jsonTmp).ContainsDescendant( this )) { throw new InvalidArgumentException( Strings.SelfReferenceAdd, "obj" ); }
			m_List.Insert( index, jsonTmp );
		}


		public void RemoveAt( int index )
		{
			if ( index < 0 ) { throw new ArgumentRangeException( Strings.ArrayIndexLessThanZero, index, Strings.ArrayIndexLessThanZero ); }
			if ( index >= m_List.Count ) { throw new ArgumentRangeException( Strings.ArrayIndexEqualOrGreaterThanLength, index, Strings.ArrayIndexEqualOrGreaterThanLength ); }
			if ( IsFrozen() ) { throw new ProcessingException( Strings.ReadOnlyArrayRemove ); }
			m_List.RemoveAt( index );
		}

		/// <summary>
		/// Converts the argument, then removes only the first element that is equal to it by value.
		/// If nothing matches, it throws InvalidArgumentException instead of returning false.
		/// </summary>
		public void Remove( object obj )
		{
			if ( IsFrozen() ) { throw new ProcessingException( Strings.ReadOnlyArrayRemove ); }
			JToken jsonTmp = ReflectionHelper.ToToken( obj );
			if(jsonTmp == null){ throw new UnknownParameterTypeException( obj, Strings.UnsupportedObject + Strings.ArgumentRemove); }
			int count = m_List.Count;
			// The cached count is safe because the loop returns right after the one removal.
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i].Equals( jsonTmp ) )
				{
					m_List.RemoveAt( i );
					return;
				}
			}
			throw new InvalidArgumentException( Strings.RemoveItemNotFound, "obj" );
		}

		public void Clear()
		{
			if ( IsFrozen() ) { throw new ProcessingException( Strings.ReadOnlyArrayClear ); }
			m_List.Clear();
		}

		/// <summary>
		/// Matches by value through each element's Equals, not by reference, and throws if the
		/// argument cannot be converted to a token.
		/// </summary>
		public bool Contains( object obj )
		{
			JToken jsonTmp = ReflectionHelper.ToToken( obj );
			if(jsonTmp == null){ throw new UnknownParameterTypeException( obj, Strings.UnsupportedObject + Strings.ArgumentContains); }
			foreach ( JToken node in m_List )
			{
				if ( node.Equals( jsonTmp ) ) return true;
			}
			return false;
		}

		/// <summary>
		/// Recursive search used by the cycle checks: at each level it compares elements with ==
		/// against the reference, then descends through JSON.IsCyclic and nested arrays.
		/// </summary>
		internal bool ContainsDescendant( JToken a_reference )
		{
			foreach ( JToken node in m_List )
			{
				if ( node == a_reference ) { return true; }
				if ( node is JSON && ((JSON)node).IsCyclic( a_reference )) { return true; } 
				if ( node is JArray && ((JArray)node).ContainsDescendant( a_reference )) { return true; } 
			}
			return false;
		}

		public bool IsEmpty()
		{
			return m_List.Count == 0;
		}
		#endregion

		#region IEnumerable<JSONNode>


		/// <summary>
		/// Returns a fresh array holding the same element references, so resizing or reassigning
		/// slots in it does not change this list.
		/// </summary>
		public JToken[] ToTokenArray
		{
			get
			{
				int count = m_List.Count;
				JToken[] items = new JToken[count];
				for (int i = 0; i < count; i++)
				{
					items[i] = m_List[i];
				}
				return items;
			}
		}

		/// <summary>
		/// JNull elements become null entries; any other non-object stops the whole conversion with
		/// the failing index.
		/// </summary>
		public JSON[] ToJsonArray()
		{
			int count = m_List.Count;
			JSON[] items = new JSON[count];
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i] is JSON )
				{
					items[i] = (JSON)m_List[i];
					continue;
				}
				if ( m_List[i] is JNull ) 
				{
					items[i] = null;
					continue;
				}
				throw new InvalidTypeCastException( i, m_List[i], Strings.JSONObject );
			}
			return items;
		}

		/// <summary>
		/// Every element must be a JNumber; JNull is not allowed because int has no null. The long,
		/// float, double and decimal versions follow the same rule with their JNumber conversion.
		/// </summary>
		public int[] ToIntArray()
		{
			int count = m_List.Count;
			int[] items = new int[count];
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i] is JNumber )
				{
					items[i] = ( (JNumber)m_List[i] ).ToInt32();
					continue;
				}
				throw new InvalidTypeCastException( i, m_List[i], Strings.JSONNumber );
			}
			return items;
		}

		public long[] ToLongArray()
		{
			int count = m_List.Count;
			long[] items = new long[count];
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i] is JNumber )
				{
					items[i] = ( (JNumber)m_List[i] ).ToInt64();
					continue;
				}
				throw new InvalidTypeCastException( i, m_List[i], Strings.JSONNumber );
			}
			return items;
		}

		public float[] ToFloatArray()
		{
			int count = m_List.Count;
			float[] items = new float[count];
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i] is JNumber )
				{
					items[i] = ( (JNumber)m_List[i] ).ToSingle();
					continue;
				}
				throw new InvalidTypeCastException( i, m_List[i], Strings.JSONNumber );
			}
			return items;
		}

		public double[] ToDoubleArray()
		{
			int count = m_List.Count;
			double[] items = new double[count];
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i] is JNumber )
				{
					items[i] = ( (JNumber)m_List[i] ).ToDouble();
					continue;
				}
				throw new InvalidTypeCastException( i, m_List[i], Strings.JSONNumber );
			}
			return items;
		}

		public decimal[] ToDecimalArray()
		{
			int count = m_List.Count;
			decimal[] items = new decimal[count];
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i] is JNumber )
				{
					items[i] = ( (JNumber)m_List[i] ).ToDecimal();
					continue;
				}
				throw new InvalidTypeCastException( i, m_List[i], Strings.JSONNumber );
			}
			return items;
		}

		/// <summary>
		/// Like ToJsonArray, JNull maps to a null entry, and any other non-string throws with its
		/// index.
		/// </summary>
		public string[] ToStringArray()
		{
			int count = m_List.Count;
			string[] items = new string[count];
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i] is JString )
				{
					items[i] = ( (JString)m_List[i] ).AsString();
					continue;
				}
				if ( m_List[i] is JNull ) 
				{
					items[i] = null;
					continue;
				}
				throw new InvalidTypeCastException( i, m_List[i], Strings.JSONString );
			}
			return items;
		}

		/// <summary>
		/// No null mapping here: a JNull element throws like any other non-boolean.
		/// </summary>
		public bool[] ToBoolArray()
		{
			int count = m_List.Count;
			bool[] items = new bool[count];
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i] is JBoolean )
				{
					items[i] = ( (JBoolean)m_List[i] ).GetValue();
					continue;
				}
				throw new InvalidTypeCastException( i, m_List[i], Strings.JSONBoolean );
			}
			return items;
		}

		/// <summary>
		/// Returns the nested arrays themselves, not copies, with JNull mapped to null.
		/// </summary>
		public JArray[] ToArrayOfArrays()
		{
			int count = m_List.Count;
			JArray[] items = new JArray[count];
			for ( int i = 0; i < count; i++ )
			{
				if ( m_List[i] is JArray )
				{
					items[i] = (JArray)m_List[i];
					continue;
				}
				if ( m_List[i] is JNull ) 
				{
					items[i] = null;
					continue;
				}
				throw new InvalidTypeCastException( i, m_List[i], Strings.JSONArray );
			}
			return items;
		}
		#endregion Enumeration

		#region Output Manipulation
		public override string ToJson()
		{
			return ToJson( new FormControlBase() );
		}

		public override string ToJson( FormControlBase a_options )
		{
			IndentWriter result = new IndentWriter( a_options );
			WriteTo( result );
			return result.ToText();
		}

		public string ToIndentedJson()
		{
			FormControlBase options = new FormControlBase();
			options.IsPretty = true;
			return ToJson( options );
		}

		/// <summary>
		/// A non-empty array writes the opening bracket with indent argument 1, separators with 0,
		/// and the closing bracket with -1, and each element writes itself in between. Keep these
		/// three calls paired when changing the layout.
		/// </summary>
		internal override void WriteTo( IndentWriter a_out )
		{
			if ( m_List.Count > 0 )
			{
				a_out.AppendCharIndent( '[', 1 );
				bool first = true;
				foreach ( JToken node in m_List )
				{
					if ( !first )
					{
						a_out.AppendCharIndent( ',', 0 );
					}
					else
					{
						first = false;
					}
					node.WriteTo( a_out );
				}
				a_out.AppendIndentChar( -1, ']' );
			}
			else
			{
				// An empty array writes both brackets as one pair, with no indent change between
				// them.
				a_out.AppendCharPair( '[', ']' );
			}
		}
		#endregion

		#region Static Methods

		/// <summary>
		/// Tries to parse the given string using the default <see cref="JsonReadOptions"/>. 
		/// An array is returned if the string represents an array; otherwise, a
		/// <see cref="ParseFailureException">ParseFailureException</see> is thrown.
		/// </summary>
		/// <param name="a_string">The string to parse.</param>
		/// <returns>A JArray object representing the input string.</returns>
		public static JArray Parse(string a_string)
		{
			if ( a_string == null ) {throw new NullArgumentWrapper( Strings.ParseEmptyArgument, "a_string" ); }
			return ParseInternal( a_string, null );
		}

		/// <summary>
		/// Tries to parse the given string using new <see cref="JsonReadOptions"/> that carry the given setting. 
		/// An array is returned if the string represents an array; otherwise, a
		/// <see cref="ParseFailureException">ParseFailureException</see> is thrown.
		/// </summary>
		/// <param name="a_string">The string to parse.</param>
		/// <param name="a_options">The setting applied to the read options.</param>
		/// <returns>A JArray object representing the input string.</returns>
		public static JArray ParseWithSettings(string a_string, string a_options )
		{
			// Builds new JsonReadOptions whose RequestedType is the given string, and adds that
			// string to the null-argument message.
			if ( a_string == null ) { throw new NullArgumentWrapper( Strings.ParseEmptyArgument, "a_string" + ParseFailureException.FormatSuffix( a_options ) ); }
			JsonReadOptions options = new JsonReadOptions();
			options.RequestedType = a_options;
			return ParseInternal( a_string, options );
		}

		/// <summary>
		/// Tries to parse the given string using the given <see cref="JsonReadOptions"/>.
		/// An array is returned if the string represents an array; otherwise, a
		/// <see cref="ParseFailureException">ParseFailureException</see> is thrown.
		/// </summary>
		/// <param name="a_string">The string to parse.</param>
		/// <param name="a_options">The JsonReadOptions used to parse the input.</param>
		/// <returns>A JArray object representing the input string.</returns>
		public static JArray ParseWithOptions(string a_string, JsonReadOptions a_options )
		{
			if ( a_string == null ) { throw new NullArgumentWrapper( Strings.ParseEmptyArgument, "a_string" + ParseFailureException.GetSourceSuffix( a_options ) ); }
			if ( a_options == null ) { throw new NullArgumentWrapper( Strings.ParseEmptyArgument, "a_options" + ParseFailureException.GetSourceSuffix( a_options ) ); }
			return ParseInternal( a_string, a_options );
		}

		/// <summary>
		/// The internal use parse.
		/// </summary>
		private static JArray ParseInternal( string a_string, JsonReadOptions a_options )
		{
			// A zero-length string fails here before a ParseContext is created; a string that has
			// no content by HasContent fails next, with its length in the message.
			int length = a_string.Length;
			if ( length == 0 ) { throw ParseFailureException.CreateForMessage( Strings.EmptyArray, a_options ); }
			ParseContext reader = new ParseContext( a_string, a_options );
			if ( !reader.HasContent() ) { throw ParseFailureException.CreateForMessage( Strings.EmptyArray + Strings.StringLength + length + Strings.Period, a_options ); }
			JArray result = ReadArray( reader, true );
			// Only strict mode rejects trailing text: if the reader yields another character after
			// the closing bracket, parsing fails near the end.
			if ( reader.IsStrict() )
			{
				char key;
				CharReader subReader = reader.GetReader();
				if ( subReader.TryReadChar( out key ) )
				{
					throw ParseFailureException.CreateNearEnd( reader );
				}
			}
			return result;
		}

		/// <summary>
		/// When a_start is true, this reads and checks the opening '['. When false, the caller has
		/// already consumed it and reading starts just inside the bracket.
		/// </summary>
		internal static JArray ReadArray( ParseContext a_reader, bool a_start )
		{
			CharReader reader = a_reader.GetReader();
			char chr;
			if ( a_start )
			{
				if ( !reader.TryReadChar( out chr ) )
				{
					throw ParseFailureException.CreateAtLocation( "Unexpected end of input while reading an array.", a_reader );
				}
				if ( chr != '[' )
				{
					throw ParseFailureException.CreateAtLocation( "Expected '[' but found '" + chr + "'.", a_reader );
				}
			}
			JArray result = new JArray();
			// A ']' as the first non-whitespace character returns an empty array at once, so "[ ]"
			// parses to no elements.
			chr = reader.ReadNonWhitespace();
			if ( chr == ']' )
			{
				return result;
			}
			// Steps back over the character just peeked so that ReadValue sees the first character
			// of the first value.
			reader.Rewind();
			for ( ; ; )
			{
				// Each value goes through Add, so parsed elements get the same conversion and
				// checks as user input. For example, "[1,2]" reads 1, sees ',', reads 2, sees ']',
				// and returns two elements.
				result.Add( a_reader.ReadValue() );
				chr = reader.ReadNonWhitespace();
				if ( chr == ']' )
				{
					return result;
				}
				else if ( chr != ',' )
				{
					// Anything other than ',' or ']' after a value fails, for example "[1 2]"
					// fails at '2'.
					throw ParseFailureException.CreateNearPosition( "Unexpected character '" + chr + "' in array.", a_reader );
				}
			}
		}

		/// <summary>
		/// Tries to convert the given object to a JSONArray.
		/// </summary>
		/// <param name="a_object">The object to convert.</param>
		/// <returns>A JSONArray object representing the input object.</returns>
		/// <exception cref="ArgumentTypeException">Thrown when <see paramref="a_object" /> cannot be converted to a JSONArray.</exception>
		public static JArray FromObject( object a_object )
		{
			return FromObject( a_object, new JsonSerializeOptions() );
		}

		/// <summary>
		/// Tries to convert the given object to a JSONArray using the given JsonSerializeOptions.
		/// </summary>
		/// <param name="a_object">The object to convert.</param>
		/// <param name="a_options">The JsonSerializeOptions to use while converting.</param>
		/// <returns>A JSONArray object representing the input object.</returns>
		/// <exception cref="ArgumentTypeException">Thrown when <see paramref="a_object" /> cannot be converted to a JSONArray.</exception>
		public static JArray FromObject( object a_object, JsonSerializeOptions a_options )
		{
			JToken result = ReflectionHelper.FromObject( a_object, a_options );
			// Both a null result and a non-array token, such as an object, give the same
			// ArgumentTypeException.
			if ( result == null ) { throw new ArgumentTypeException( Strings.WrongFromObjectType + Strings.Comma + Strings.ArgumentToJSONArray, a_object, "a_object" ); }
			if ( ! ( result is JArray ) ) { throw new ArgumentTypeException( Strings.WrongFromObjectType + Strings.Comma + Strings.ArgumentToJSONArray, a_object, "a_object" ); }
			return (JArray)result;
		}
		#endregion Static Methods

		#region IDecodable<T>
		/// <summary>
		/// Decodes the JSONArray into an array of the type that is specified.
		/// </summary>
		/// <typeparam name="T">Type of array items.</typeparam>
		/// <exception cref="TypeConversionException">Thrown when any item of the JSONArray cannot be converted to <see paramref="T" />.</exception>
		public T ToObject<T>()
		{
			return ToObject<T>( new JsonDeserializeOptions() );
		}

		/// <summary>
		/// Decodes the JSONArray into an array of the type that is specified.
		/// </summary>
		/// <typeparam name="T">Type of array items.</typeparam>
		/// <param name="a_options"><see ref="JsonDeserializeOptions">JsonDeserializeOptions</see> to use while decoding.</param>
		/// <exception cref="TypeConversionException">Thrown when any item of the JSONArray cannot be converted to <see paramref="T" />.</exception>
		public T ToObject<T>( JsonDeserializeOptions a_options)
		{
			// T is the target collection type itself, for example int[] or List<string>, not the
			// element type; ConvertTo works out the element type from it.
			object result = ConvertTo(typeof(T), null, a_options);
			return (T)result;
		}

        internal override object ConvertTo(System.Type a_type, string a_parentName, JsonDeserializeOptions options)
        {

            // The element type is resolved first for both branches, for example int for int[] or
            // string for List<string>.
            System.Type arrType = GetArrayElementType(a_type);

			if (a_type.IsArray)
            {
				// Creates an array of exactly Count items, and each element's path name gets its
				// index appended, so errors point at the failing slot.
				Array array = Array.CreateInstance(arrType, Count);

                for (int i = 0; i < Count; i++)
                {
                    array.SetValue(this[i].ConvertTo(arrType, a_parentName + Strings.ArrayIndex + i + Strings.ArrayIndexEnd, options), i);
                }

                return array;
            }
            else
            {
				// Requires a public parameterless constructor on a_type. The instance is created
				// before the IList check, so a type that is not a list is constructed and then
				// rejected.
				object result = Activator.CreateInstance(a_type);
				if (!(result is IList))
				{
					throw TypeConversionException.CreateForCast(this, a_type, a_parentName);
				}
				IList list = (IList)result;

				foreach (JToken node in m_List)
				{
					// List elements are converted with the parent name unchanged, without the
					// index suffix used in the array branch.
					list.Add(node.ConvertTo(arrType, a_parentName, options));
				}
				return result;
			}
		}

		/// <summary>
		/// Returns the argument of the first generic IList&lt;&gt; interface a_type implements; a
		/// T[] array implements IList&lt;T&gt;, so it yields T. A type without IList&lt;&gt;, such
		/// as ArrayList, falls back to object.
		/// </summary>
		private System.Type GetArrayElementType( System.Type a_type )
		{
			System.Type ilist = typeof( IList< > );
			System.Type[] interfaces = a_type.GetInterfaces();
			foreach ( System.Type interf in interfaces )
			{
				if ( interf.IsGenericType && interf.GetGenericTypeDefinition() == ilist )
				{
					System.Type[] args = interf.GetGenericArguments();
					if( args.Length > 0 )
					{
						return args[0];
					}
					System.Type elType = a_type.GetElementType();
					if (elType != null)
					{
						return elType;
					}
				}
				
			}
			return typeof( object );
		}
		#endregion

		/// <summary>
		/// Sets the JSONArray as ReadOnly. This will ensure all child items are ReadOnly.
		/// </summary>
		public void Freeze()
		{
			m_Frozen = true;
			// Freezes nested arrays recursively and marks nested JSON objects read-only; other
			// child tokens are left as they are.
			foreach ( JToken node in m_List )
			{
				if ( node is JSON ) { ( (JSON)node ).SetAsReadOnly(); continue; }
				if ( node is JArray ) { ( (JArray)node ).Freeze(); continue; }
			}
		}

		/// <summary>
		/// Indicates whether the JSONArray is ReadOnly.
		/// </summary>
		public bool IsFrozen()
		{
			return m_Frozen;
		}

		public void SetPath(string a_parentName)
		{
		}
	}
}
