using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace Obvobex.AGUI.Serialization
{
	/// <summary>
	/// Writes an object graph to bytes that GObjectReader2 reads back: null, numbers, bools,
	/// strings, enums, lists and objects by their public fields. Each value starts with its
	/// kind; enums, lists and objects also carry their type, an object its fields by name.
	/// </summary>
	public class GObjectWriter2 : IDisposable
	{
		internal const byte Null = 0, Int = 1, Float = 2, Bool = 3, Text = 4, Enum = 5, List = 6, Fields = 7;

		readonly MemoryStream stream;
		readonly BinaryWriter writer;

		/// <summary>Writes to the stream given, or to one of its own when null.</summary>
		public GObjectWriter2(MemoryStream output)
		{
			stream = output ?? new MemoryStream();
			writer = new BinaryWriter(stream);
		}

		public void WriteObject2(object value)
		{
			if (value == null)
			{
				writer.Write(Null);
				return;
			}
			Type type = value.GetType();
			if (type.IsEnum)
			{
				writer.Write(Enum);
				writer.Write(type.AssemblyQualifiedName);
				writer.Write(Convert.ToInt64(value));
			}
			else if (value is int)
			{
				writer.Write(Int);
				writer.Write((int)value);
			}
			else if (value is float)
			{
				writer.Write(Float);
				writer.Write((float)value);
			}
			else if (value is bool)
			{
				writer.Write(Bool);
				writer.Write((bool)value);
			}
			else if (value is string)
			{
				writer.Write(Text);
				writer.Write((string)value);
			}
			else if (value is IList)
			{
				IList list = (IList)value;
				writer.Write(List);
				writer.Write(type.AssemblyQualifiedName);
				writer.Write(list.Count);
				foreach (object item in list)
					WriteObject2(item);
			}
			else
			{
				FieldInfo[] fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance);
				writer.Write(Fields);
				writer.Write(type.AssemblyQualifiedName);
				writer.Write(fields.Length);
				foreach (FieldInfo field in fields)
				{
					writer.Write(field.Name);
					WriteObject2(field.GetValue(value));
				}
			}
		}

		public byte[] ToArray()
		{
			writer.Flush();
			return stream.ToArray();
		}

		public void Dispose()
		{
			writer.Dispose();
		}
	}
}
