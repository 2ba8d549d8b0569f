using System;
using System.Collections.Generic;
using System.Reflection;

namespace Obvobex.Elrivik.Runtime
{
	/// <summary>
	/// Base of every visual-logic block. A block registers its output triggers in
	/// OnInitializeDefaultData, runs from an [EntryTrigger] method and fires its outputs; the blocks
	/// linked to an output run at once, inside the ActivateTrigger call.
	/// </summary>
	public class LogicBlock
	{
		protected const string TriggerExitName = "Exit";
		protected const string errorTriggerName = "Error";

		private readonly List<string> outputTriggers = new List<string>();
		private readonly List<string> customTriggers = new List<string>();
		private readonly Dictionary<string, List<Action>> links = new Dictionary<string, List<Action>>();

		public LogicBlock()
		{
		}

		/// <summary>The ElrivikComponent the block lives on.</summary>
		public ElrivikComponent Component { get; private set; }

		public virtual void OnInitializeDefaultData()
		{
		}

		/// <summary>Custom output triggers fire only where this returns true.</summary>
		public virtual bool GetUseCustomTriggers()
		{
			return false;
		}

		public virtual void OnDestroy()
		{
		}

		protected void RegisterOutputTrigger(string name)
		{
			outputTriggers.Add(name);
		}

		/// <summary>Adds a custom output trigger and gives its name, for linking.</summary>
		public string AddCustomTrigger()
		{
			string name = "Custom" + (customTriggers.Count + 1);
			customTriggers.Add(name);
			return name;
		}

		/// <summary>
		/// Fires the named output trigger or, with no name, the first registered one.
		/// </summary>
		protected void ActivateTrigger(string entryTriggerOut = null)
		{
			if (entryTriggerOut == null)
			{
				if (outputTriggers.Count == 0)
					return;
				entryTriggerOut = outputTriggers[0];
			}
			Fire(entryTriggerOut);
		}

		protected void ActivateCustomTriggers()
		{
			if (!GetUseCustomTriggers())
				return;
			foreach (string name in customTriggers.ToArray())
				Fire(name);
		}

		/// <summary>
		/// StackOff/StackOn bracket a Begin/End span (GUI groups, areas, scroll views): the triggers
		/// fired in between must run while the span is open. Triggers run synchronously, inside
		/// ActivateTrigger, so the call order alone keeps them inside the span and nothing is
		/// deferred that would need switching off.
		/// </summary>
		protected void StackOff()
		{
		}

		protected void StackOn()
		{
		}

		/// <summary>
		/// Links an output trigger (registered or custom) of this block to an [EntryTrigger]
		/// method of another block.
		/// </summary>
		public void Link(string outputTrigger, LogicBlock target, string entryTrigger = "In")
		{
			if (!outputTriggers.Contains(outputTrigger) && !customTriggers.Contains(outputTrigger))
				throw new ArgumentException(GetType().Name + " has no output trigger " + outputTrigger);
			MethodInfo entry = FindMethod(target.GetType(), entryTrigger, m => m.IsDefined(typeof(EntryTriggerAttribute), true) && m.GetParameters().Length == 0);
			if (entry == null)
				throw new ArgumentException(target.GetType().Name + " has no entry trigger " + entryTrigger);
			List<Action> list;
			if (!links.TryGetValue(outputTrigger, out list))
				links[outputTrigger] = list = new List<Action>();
			list.Add(() => Invoke(entry, target, null));
		}

		private void Fire(string name)
		{
			List<Action> list;
			if (!links.TryGetValue(name, out list))
				return;
			foreach (Action action in list.ToArray())
				action();
		}

		/// <summary>
		/// Joins the block to its component: every public Variable field left null gets a Variable,
		/// the ParameterEvents getters are bound and the default data is initialised.
		/// </summary>
		internal void Join(ElrivikComponent component)
		{
			Component = component;
			foreach (FieldInfo field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				if (field.FieldType != typeof(Variable))
					continue;
				Variable variable = (Variable)field.GetValue(this);
				if (variable == null)
				{
					variable = new Variable(field.Name, typeof(object));
					field.SetValue(this, variable);
				}
				ParameterEventsAttribute events = field.GetCustomAttribute<ParameterEventsAttribute>(true);
				if (events != null && events.OnGetValueDelegate != null)
				{
					MethodInfo getter = FindMethod(GetType(), events.OnGetValueDelegate, m => m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType == typeof(VariableEventArgs));
					if (getter == null)
						throw new MissingMethodException(GetType().Name, events.OnGetValueDelegate);
					variable.OnGetValue = args => Invoke(getter, this, new object[] { args });
				}
			}
			OnInitializeDefaultData();
		}

		/// <summary>Runs the block's [MonoBehaviourEvent] methods for the engine event.</summary>
		internal void Raise(MonoBehaviourEventType eventType)
		{
			for (Type type = GetType(); type != null && type != typeof(LogicBlock); type = type.BaseType)
			{
				foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					MonoBehaviourEventAttribute attribute = method.GetCustomAttribute<MonoBehaviourEventAttribute>(true);
					if (attribute != null && attribute.EventType == eventType)
						Invoke(method, this, method.GetParameters().Length == 1 ? new object[] { new object[0] } : null);
				}
			}
		}

		private static MethodInfo FindMethod(Type type, string name, Func<MethodInfo, bool> match)
		{
			for (; type != null; type = type.BaseType)
			{
				foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
				{
					if (method.Name == name && match(method))
						return method;
				}
			}
			return null;
		}

		/// <summary>Invokes through reflection and lets the block's own exception through unwrapped.</summary>
		private static void Invoke(MethodInfo method, object target, object[] arguments)
		{
			try
			{
				method.Invoke(target, arguments);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}
	}
}
