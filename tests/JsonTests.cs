/*
 * Tests the JArray type from BrineTia.JSON: parsing text into typed items, writing it back as
 * compact or indented JSON, building arrays from lists and objects, and converting to typed
 * arrays, lists and objects. It also covers freezing nested arrays and the exception type raised
 * by each kind of bad input or misuse. Card, CardList and Box are small classes used as conversion
 * targets and sources.
 */
using System.Collections.Generic;
using BrineTia.JSON;
using Xunit;

namespace Bingo.Tests
{
	public class JsonTests
	{
		public class Card
		{
			public string Name;
			public int[] Numbers;
		}

		public class CardList : List<Card>
		{
		}

		public class Box
		{
			public JArray Items;
		}

		[Fact]
		public void ParsesAnyValueAndWritesItBack()
		{
			JArray array = JArray.Parse( " [1, \"a\\n\\u0041\\\"\", true, null,\t{\"k\": [2.5], \"s\": \"x\"}, -0.5e3, []]\n" );

			Assert.Equal( 7, array.Count );
			Assert.Equal( 1, array.GetIntAt( 0 ) );
			Assert.Equal( "a\nA\"", array.GetStringAt( 1 ) );
			Assert.True( array.GetBoolAt( 2 ) );
			Assert.True( array.IsNullAt( 3 ) );
			Assert.NotNull( array.GetObjectAt( 4 ) );
			Assert.Equal( -500.0, array.GetNumberAt( 5 ).ToDouble() );
			string json = array.ToJson();
			Assert.Equal( "[1,\"a\\nA\\\"\",true,null,{\"k\":[2.5],\"s\":\"x\"},-0.5e3,[]]", json );
			// Parsing the written text again must give an array equal to the first one.
			Assert.Equal( array, JArray.Parse( json ) );
		}

		[Fact]
		public void WritesIndentedJson()
		{
			JArray array = JArray.Parse( "[1,{\"k\":[2.5],\"e\":[]},{}]" );

			// Each level indents by two more spaces, and empty arrays and objects stay as [] and
			// {} on one line.
			Assert.Equal( "[\n  1,\n  {\n    \"k\": [\n      2.5\n    ],\n    \"e\": []\n  },\n  {}\n]", array.ToIndentedJson() );
		}

		[Fact]
		public void BuildsFromListsAndObjects()
		{
			JArray fromList = new JArray( new List<object> { 1, "x", false, null, new[] { 2, 3 }, 2.5 } );
			JArray fromObjects = JArray.FromObject( new[] { new Card { Name = "B-7", Numbers = new[] { 1, 2 } } } );

			Assert.Equal( "[1,\"x\",false,null,[2,3],2.5]", fromList.ToJson() );
			// A plain object becomes a JSON object with one member for each public field.
			Assert.Equal( "[{\"Name\":\"B-7\",\"Numbers\":[1,2]}]", fromObjects.ToJson() );
		}

		[Fact]
		public void ConvertsToTypedArraysListsAndObjects()
		{
			int[][] numbers = JArray.Parse( "[[1,2],[3]]" ).ToObject<int[][]>();
			List<string> names = JArray.Parse( "[\"a\",null]" ).ToObject<List<string>>();
			Card[] cards = JArray.Parse( "[{\"Name\":\"B-7\",\"Numbers\":[4,5]}]" ).ToObject<Card[]>();
			// The target type can also be a subclass of List; the missing Numbers member does not
			// stop the conversion.
			CardList cardList = JArray.Parse( "[{\"Name\":\"N-31\"}]" ).ToObject<CardList>();
			// 2.5e2 converts to the decimal 250.
			decimal[] prizes = JArray.Parse( "[2.5e2]" ).ToObject<decimal[]>();

			Assert.Equal( new[] { new[] { 1, 2 }, new[] { 3 } }, numbers );
			Assert.Equal( new List<string> { "a", null }, names );
			Assert.Equal( "B-7", cards[0].Name );
			Assert.Equal( new[] { 4, 5 }, cards[0].Numbers );
			Assert.Equal( "N-31", cardList[0].Name );
			Assert.Equal( new[] { 250m }, prizes );
		}

		[Fact]
		public void FreezesArraysInsideArraysAndObjects()
		{
			JArray inObject = new JArray();
			// One array sits inside the outer array, and a second is held in a field of an object.
			// Freezing the outer array must reach both.
			JArray array = JArray.FromObject( new object[] { new[] { 1 }, new Box { Items = inObject } } );

			array.Freeze();

			Assert.True( array.IsFrozen() );
			Assert.True( array.GetArrayAt( 0 ).IsFrozen() );
			Assert.True( inObject.IsFrozen() );
		}

		[Theory]
		[InlineData( "", 0 )]
		[InlineData( "[1] x", 4 )]
		[InlineData( "[1, x]", 4 )]
		[InlineData( "[\"abc", 5 )]
		public void RefusesInvalidTextWithPositionAndName( string a_text, int a_position )
		{
			// The position is the offset of the first bad character. In "[1] x" and "[1, x]" that
			// is the x at offset 4; for the unclosed string it is 5, the end of the text; for
			// empty text it is 0.
			ParseFailureException error = Assert.Throws<ParseFailureException>( () => JArray.ParseWithSettings( a_text, "cards" ) );

			Assert.Equal( a_position, error.Position );
			// The second argument is reported back as the requested type.
			Assert.Equal( "cards", error.RequestedType );
		}

		[Theory]
		[InlineData( -1 )]
		[InlineData( 2 )]
		public void RefusesIndexOutOfRange( int a_index )
		{
			JArray array = JArray.Parse( "[1,2]" );

			// With two items, both -1 and 2 are outside the valid indexes 0 and 1.
			Assert.Throws<ArgumentRangeException>( () => array.ItemAt( a_index ) );
		}

		[Fact]
		public void RefusesItemsOfTheWrongType()
		{
			JArray array = JArray.Parse( "[\"a\",null]" );

			// A string item, a null item and a whole-array conversion each raise a different
			// exception type.
			Assert.Throws<InvalidTypeCastException>( () => array.GetIntAt( 0 ) );
			Assert.Throws<TypeMismatchException>( () => array.GetIntAt( 1 ) );
			Assert.Throws<TypeConversionException>( () => array.ToObject<int[]>() );
		}

		[Fact]
		public void RefusesAddingToFrozenArraysAndSelfReferences()
		{
			JArray frozen = new JArray();
			frozen.Freeze();
			JArray outer = new JArray();
			JArray inner = new JArray();
			inner.Add( outer );

			Assert.Throws<ProcessingException>( () => frozen.Add( 1 ) );
			// Adding an array to itself is refused, and so is adding an array that already
			// contains the target.
			Assert.Throws<InvalidArgumentException>( () => outer.Add( outer ) );
			Assert.Throws<InvalidArgumentException>( () => outer.Add( inner ) );
		}

		[Theory]
		[InlineData( "0x" )]
		[InlineData( "1." )]
		public void JNumberRefusesInvalidText( string a_text )
		{
			// Neither a bare 0x nor a trailing dot with no digits is a valid number.
			Assert.Throws<InvalidArgumentException>( () => new JNumber( a_text ) );
		}

		[Fact]
		public void JNumberRefusesValuesOutOfRange()
		{
			// 3000000000 is larger than the Int32 maximum of 2147483647.
			Assert.Throws<ValueOverflowException>( () => new JNumber( "3000000000" ).ToInt32() );
		}
	}
}
