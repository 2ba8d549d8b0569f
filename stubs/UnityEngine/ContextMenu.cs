// Stand-in for the engine's UnityEngine.ContextMenu (see README): the attribute only; the editor's menu item name is kept.
using System;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Method)]
	public sealed class ContextMenu : Attribute
	{
		public ContextMenu(string name)
		{
			menuItem = name;
		}

		public readonly string menuItem;
	}
}
