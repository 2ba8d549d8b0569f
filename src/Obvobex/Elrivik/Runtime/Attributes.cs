using System;

namespace Obvobex.Elrivik.Runtime
{
	/// <summary>Names a block class: node name, library path and the group it is listed under.</summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public class VisualLogicBlockAttribute : Attribute
	{
		public VisualLogicBlockAttribute()
		{
		}

		public VisualLogicBlockAttribute(string name, string libraryName)
		{
			Name = name;
			LibraryName = libraryName;
		}

		public string Name { get; set; }
		public string LibraryName { get; set; }
		public string ParentName { get; set; }
		public string GeneratedFrom { get; set; }
		public string Category { get; set; }
	}

	/// <summary>The text that describes a block.</summary>
	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public class VisualLogicBlockDescriptionAttribute : Attribute
	{
		public VisualLogicBlockDescriptionAttribute(string description)
		{
			Description = description;
		}

		public string Description { get; private set; }
	}

	/// <summary>Marks a method as an entry point that an output trigger can be linked to.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class EntryTriggerAttribute : Attribute
	{
	}

	/// <summary>Names the block method that gives a variable's value each time it is read.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class ParameterEventsAttribute : Attribute
	{
		public string OnGetValueDelegate { get; set; }
	}

	/// <summary>The variable's value is shown while debugging.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class DebugValueAttribute : Attribute
	{
	}

	/// <summary>The variable can't be edited, only wired.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class NoEditingAttribute : Attribute
	{
	}

	/// <summary>The variable can be set in the editor as well as wired.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class EditableAttribute : Attribute
	{
	}

	/// <summary>The engine events that reach a block's [MonoBehaviourEvent] methods.</summary>
	public enum MonoBehaviourEventType
	{
		OnEnable,
		Start,
		OnDestroy
	}

	/// <summary>Runs the method, a (params object[]) method of a block, when its component gets the engine event.</summary>
	[AttributeUsage(AttributeTargets.Method)]
	public class MonoBehaviourEventAttribute : Attribute
	{
		public MonoBehaviourEventAttribute(MonoBehaviourEventType eventType)
		{
			EventType = eventType;
		}

		public MonoBehaviourEventType EventType { get; private set; }
	}
}
