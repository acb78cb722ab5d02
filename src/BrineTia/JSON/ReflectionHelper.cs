using System.Collections;
using System.Reflection;

namespace BrineTia.JSON
{
	/// <summary>
	/// Turns .NET values into JSON values.
	/// </summary>
	internal static class ReflectionHelper
	{
		/// <summary>
		/// The value for null, a token, a string, a bool, a number (int, long, float, double, decimal) or
		/// a list (as an array); null for any other type.
		/// </summary>
		public static JToken ToToken( object a_object )
		{
			if ( a_object == null ) { return new JNull(); }
			if ( a_object is JToken ) { return (JToken)a_object; }
			if ( a_object is string ) { return new JString( (string)a_object ); }
			if ( a_object is bool ) { return new JBoolean( (bool)a_object ); }
			if ( a_object is int ) { return new JNumber( (int)a_object ); }
			if ( a_object is long ) { return new JNumber( (long)a_object ); }
			if ( a_object is float ) { return new JNumber( (float)a_object ); }
			if ( a_object is double ) { return new JNumber( (double)a_object ); }
			if ( a_object is decimal ) { return new JNumber( (decimal)a_object ); }
			if ( a_object is IList ) { return new JArray( (IList)a_object ); }
			return null;
		}

		/// <summary>
		/// As ToToken, and an object of a class becomes a JSON object of its public fields and properties.
		/// Null when the value, or anything inside it, has a type that is not supported.
		/// </summary>
		public static JToken FromObject( object a_object, JsonSerializeOptions a_options )
		{
			if ( a_object is IList )
			{
				JArray array = new JArray();
				foreach ( object item in (IList)a_object )
				{
					JToken node = FromObject( item, a_options );
					if ( node == null ) { return null; }
					array.Add( node );
				}
				return array;
			}
			JToken result = ToToken( a_object );
			if ( result != null || !a_object.GetType().IsClass ) { return result; }
			JSON json = new JSON();
			foreach ( FieldInfo field in a_object.GetType().GetFields( BindingFlags.Public | BindingFlags.Instance ) )
			{
				JToken node = FromObject( field.GetValue( a_object ), a_options );
				if ( node == null ) { return null; }
				json.SetMember( field.Name, node );
			}
			foreach ( PropertyInfo property in a_object.GetType().GetProperties( BindingFlags.Public | BindingFlags.Instance ) )
			{
				if ( !property.CanRead || property.GetIndexParameters().Length > 0 ) { continue; }
				JToken node = FromObject( property.GetValue( a_object ), a_options );
				if ( node == null ) { return null; }
				json.SetMember( property.Name, node );
			}
			return json;
		}
	}
}
