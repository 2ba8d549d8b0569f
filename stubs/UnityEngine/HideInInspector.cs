// Stand-in for the engine's UnityEngine.HideInInspector (see README): the attribute only.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute
	{
	}
}
