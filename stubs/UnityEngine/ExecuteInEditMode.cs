// Stand-in for the engine's UnityEngine.ExecuteInEditMode (see README): the attribute only.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute
	{
	}
}
