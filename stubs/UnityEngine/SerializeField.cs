// Stand-in for the engine's UnityEngine.SerializeField (see README): the attribute only.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}
}
