/*
 * Rebuilds values written by GObjectWriter2. ReadObject2 reads one kind byte, then the payload
 * that kind implies, and calls itself for list items and field values. Enum, list and object
 * payloads begin with a type name that Type.GetType must resolve.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace Obvobex.AGUI.Serialization
{
	/// <summary>
	/// Reads back what GObjectWriter2 wrote. An object is made with its parameterless
	/// constructor and gets the fields it still has; a field no longer there is skipped.
	/// </summary>
	public class GObjectReader2 : IDisposable
	{
		readonly BinaryReader reader;

		public GObjectReader2(byte[] data)
		{
			reader = new BinaryReader(new MemoryStream(data));
		}

		public object ReadObject2()
		{
			byte kind = reader.ReadByte();
			switch (kind)
			{
				case GObjectWriter2.Null:
					return null;
				case GObjectWriter2.Int:
					return reader.ReadInt32();
				case GObjectWriter2.Float:
					return reader.ReadSingle();
				case GObjectWriter2.Bool:
					return reader.ReadBoolean();
				case GObjectWriter2.Text:
					return reader.ReadString();
				case GObjectWriter2.Enum:
					// The enum's value is stored as a 64-bit integer and converted back to the
					// named enum type, so any underlying type fits.
					return Enum.ToObject(ReadType(), reader.ReadInt64());
				case GObjectWriter2.List:
				{
					// The list type needs a parameterless constructor and must implement IList;
					// each item is read with its own kind byte.
					IList list = (IList)Activator.CreateInstance(ReadType());
					int count = reader.ReadInt32();
					for (int i = 0; i < count; i++)
						list.Add(ReadObject2());
					return list;
				}
				case GObjectWriter2.Fields:
				{
					Type type = ReadType();
					object value = Activator.CreateInstance(type);
					int count = reader.ReadInt32();
					for (int i = 0; i < count; i++)
					{
						FieldInfo field = type.GetField(reader.ReadString(), BindingFlags.Public | BindingFlags.Instance);
						// The value is read even when the field no longer exists, so the stream
						// stays in step for the next field name.
						object fieldValue = ReadObject2();
						if (field != null)
							field.SetValue(value, fieldValue);
					}
					return value;
				}
				default:
					throw new InvalidDataException("Unknown value kind " + kind);
			}
		}

		Type ReadType()
		{
			string name = reader.ReadString();
			Type type = Type.GetType(name);
			if (type == null)
				throw new InvalidDataException("Unknown type " + name);
			return type;
		}

		public void Dispose()
		{
			reader.Dispose();
		}
	}
}
