namespace Obvobex.Elrivik.Runtime
{
	/// <summary>An extra property of a port, such as the type its value is constrained to.</summary>
	public class VariablePropertyAttributes
	{
		public enum EnumVariablePropertyTypes
		{
			DataTypeConstraint
		}

		public VariablePropertyAttributes(EnumVariablePropertyTypes propertyType, object value)
		{
			PropertyType = propertyType;
			Value = value;
		}

		public EnumVariablePropertyTypes PropertyType { get; private set; }
		public object Value { get; private set; }
	}
}
