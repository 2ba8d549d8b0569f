using System;

namespace Obvobex.Elrivik.Runtime
{
	/// <summary>
	/// A block's port. Value holds what was last stored; a variable bound to a ParameterEvents
	/// getter asks the getter each time it is read. One Variable shared by an output field and an
	/// input field carries the value from one block to the other.
	/// </summary>
	public class Variable
	{
		public enum DataDirection
		{
			Input,
			Output
		}

		public enum EnumVariableDataSourceType
		{
			None,
			DataFlow
		}

		private object value;

		public Variable(Type type)
		{
			Type = type;
		}

		public Variable(VariableDataType dataType)
		{
			DataType = dataType;
		}

		public Variable(string name, Type type)
		{
			Name = name;
			Type = type;
		}

		public Variable(Type type, object value)
		{
			Type = type;
			this.value = value;
		}

		public Variable(string name, Type type, DataMode mode)
		{
			Name = name;
			Type = type;
			Mode = mode;
		}

		/// <summary>A port described by its display name, type name and type namespace.</summary>
		public Variable(string name, string typeName, string typeNamespace, string displayType, DataDirection direction = DataDirection.Input, bool isInstance = false)
		{
			Name = name;
			TypeName = typeNamespace + "." + typeName;
			Direction = direction;
			IsInstance = isInstance;
		}

		public Variable(object value, string name, bool isReadOnly, bool isHidden, bool isInput, EnumVariableDataSourceType sourceType, VariablePropertyAttributes attributes = null)
		{
			this.value = value;
			Name = name;
			IsReadOnly = isReadOnly;
			IsHidden = isHidden;
			Direction = isInput ? DataDirection.Input : DataDirection.Output;
			SourceType = sourceType;
			Attributes = attributes;
		}

		public string Name { get; private set; }
		public Type Type { get; private set; }
		public string TypeName { get; private set; }
		public VariableDataType DataType { get; private set; }
		public DataMode Mode { get; private set; }
		public DataDirection Direction { get; private set; }
		public bool IsInstance { get; private set; }
		public bool IsReadOnly { get; private set; }
		public bool IsHidden { get; private set; }
		public EnumVariableDataSourceType SourceType { get; private set; }
		public VariablePropertyAttributes Attributes { get; private set; }

		/// <summary>The getter named by a ParameterEvents attribute, bound when the block joins.</summary>
		internal Action<VariableEventArgs> OnGetValue;

		public object Value
		{
			get
			{
				if (OnGetValue == null)
					return value;
				VariableEventArgs args = new VariableEventArgs();
				OnGetValue(args);
				return args.variableValue;
			}
			set { this.value = value; }
		}
	}
}
