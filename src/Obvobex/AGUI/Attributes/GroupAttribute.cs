using System;

namespace Obvobex.AGUI.Attributes
{
	/// <summary>The menu group a component is listed under.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class GroupAttribute : Attribute
	{
		public GroupAttribute(string group)
		{
			Group = group;
		}

		public string Group { get; private set; }
	}
}
