using System;

namespace Obvobex.Elrivik.Runtime
{
	/// <summary>Turns a variable's value into the type a call takes.</summary>
	public static class Converter
	{
		/// <summary>
		/// A value already of the type (or null for a reference type) stays as it is; an enum comes from its name or
		/// number; other values go through System.Convert. A value that cannot be converted throws.
		/// </summary>
		public static object ToType(Type type, object value)
		{
			if (value == null)
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type.IsInstanceOfType(value))
				return value;
			if (type.IsEnum)
				return value is string ? Enum.Parse(type, (string)value, true) : Enum.ToObject(type, value);
			return System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
