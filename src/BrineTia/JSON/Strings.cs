/*
 * Holds the format's literals, type names, punctuation and message text as constants. Many
 * messages are fragments with leading or trailing spaces, meant to be joined with values into one
 * sentence. Here, JSON.Read and JString.ReadText pass the parse messages to
 * ParseFailureException.CreateNearPosition, and JSON.ConvertTo appends MemberEnd when it builds a
 * member's path.
 */
namespace BrineTia.JSON
{
	/// <summary>
	/// The literals of the JSON format and the library's messages.
	/// </summary>
	internal static class Strings
	{
		// Literals of the format.
		public const string True = "true";
		public const string False = "false";
		/// <summary>
		/// This is the literal word null of the format; JSONNull below is the name of the value
		/// type, not the literal.
		/// </summary>
		public const string JSONNullValue = "null";

		// Names of the value types.
		public const string JSONArray = "JSONArray";
		public const string JSONBoolean = "JSONBoolean";
		public const string JSONNull = "JSONNull";
		public const string JSONNumber = "JSONNumber";
		public const string JSONObject = "JSONObject";
		public const string JSONString = "JSONString";
		public const string TypeInt = "int";
		public const string TypeFloat = "float";

		// Punctuation.
		public const string Arrow = " -> ";
		public const string Comma = ", ";
		public const string LSqrBr = "[";
		public const string RSqrBr = "]";
		public const string RParenth = ")";
		public const string Period = ".";
		/// <summary>
		/// A single quote used in messages; the JSON text itself uses double quotes, which
		/// JString.Quote writes.
		/// </summary>
		public const string Quote = "'";
		/// <summary>
		/// Ends each step of a conversion path: a member "id" under the parent path "card: " is
		/// reported as "card: id: ".
		/// </summary>
		public const string MemberEnd = ": ";

		// Arguments and array access.
		public const string EmptyArgument = "The argument must not be null.";
		public const string ParseEmptyArgument = "The text to parse must not be null.";
		public const string UnsupportedObject = "Unsupported type in";
		public const string ArgumentAdd = " the value to add";
		public const string ArgumentRemove = " the value to remove";
		public const string ArgumentContains = " the value to look for";
		public const string WrongFromObjectType = "The object cannot be converted";
		public const string ArgumentToJSONArray = "a list is needed for a JSONArray.";
		public const string ArrayIndex = "Index ";
		public const string ArrayIndexEnd = ": ";
		public const string ArrayIndexLessThanZero = " is less than zero.";
		public const string ArrayIndexEqualOrGreaterThanLength = " is equal to or greater than the array length ";
		public const string ArrayIndexGreaterThanLength = " is greater than the array length.";
		public const string ReadOnlyArrayAdd = "A frozen array cannot be changed.";
		public const string ReadOnlyArrayRemove = "Nothing can be removed from a frozen array.";
		public const string ReadOnlyArrayClear = "A frozen array cannot be cleared.";
		public const string SelfReferenceAdd = "An array cannot contain itself.";
		public const string RemoveItemNotFound = "The value to remove is not in the array.";
		public const string HoldsItem = " holds a ";
		public const string NotA = ", not a ";
		public const string IsNullNot = " is null, not a value of type ";
		public const string CannotConvert = "Cannot convert a ";
		public const string To = " to ";
		public const string OutOfRange = " is outside the range of ";
		public const string RangeFrom = " (";
		public const string RangeTo = " to ";
		public const string CannotRead = " cannot be read as ";
		public const string NotReadable = " is not a readable number.";

		// Parsing.
		public const string EmptyArray = "The text holds no JSON value";
		public const string StringLength = ", its length is ";
		public const string InvalidBooleanString = "Invalid true or false literal.";
		public const string InvalidNullString = "Invalid null literal.";
		public const string UnexpectedEnd = "Unexpected end of the text.";
		public const string UnexpectedCharacter = "Unexpected character '";
		public const string TrailingContent = "Unexpected content after the value.";
		/// <summary>
		/// This message and the next come from the same check in JString.ReadText; which one is
		/// used depends on whether the reader is past the end.
		/// </summary>
		public const string UnterminatedString = "Unterminated string.";
		public const string ControlCharacter = "Control character in a string.";
		public const string InvalidEscape = "Invalid escape sequence in a string.";
		/// <summary>
		/// These three are the errors JSON.Read raises: a member that does not start with a quote,
		/// no colon after the name, and anything but a comma or brace after a value. For example,
		/// {"a":1;} fails with ExpectedCommaOrBrace.
		/// </summary>
		public const string ExpectedMemberName = "Expected a member name in an object.";
		public const string ExpectedColon = "Expected ':' after a member name.";
		public const string ExpectedCommaOrBrace = "Expected ',' or '}' in an object.";
		public const string AtPosition = " At position ";
		public const string NearPosition = " Near position ";
		public const string After = ", after \"";
		public const string QuoteEnd = "\"";
		public const string ReadingType = " (reading ";
	}
}
