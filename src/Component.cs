/*
 * Wraps members of UnityEngine.Component as visual logic blocks. Each block is a LogicBlock whose
 * attributes place it under the UnityEngine/Component category, and whose public Variable fields
 * act as its ports. Each block's In entry trigger reads the target from ComponentIn, applies the
 * property or method to it, writes results and pass-through copies of the inputs to the Out
 * variables, and then fires a trigger. Every block except the CompareTag one checks the target
 * first; when it is missing, the block writes a message to errorMessage and fires "Error" instead.
 * Overloads of one Unity method are separate classes, told apart by a numeric suffix and by the
 * ports they declare.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;




	/// <summary>
	/// Assigns nameIn to the target's name and hands the same Component on through ComponentOut, so
	/// later blocks can keep working on it.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("name","UnityEngine/Component",ParentName = "[Inherited] Component Set")]
	[VisualLogicBlockDescription("Sets name (String) property of Component")]
	public class ComponentnameSet : LogicBlock {
		/// <summary>
		/// Must hold a Component. Any other value makes the as-cast below yield null, and a
		/// destroyed Component also compares equal to null, so both take the Error path.
		/// </summary>
		public Variable ComponentIn;
		/// <summary>
		/// Cast to string when In runs; a null value passes through that cast unchanged.
		/// </summary>
		public Variable nameIn;
		public Variable ComponentOut;
		/// <summary>
		/// Written only on the failure path, so a successful run leaves in place whatever message
		/// an earlier failed run stored.
		/// </summary>
		public Variable errorMessage;

		/// <summary>
		/// Registers the two named output triggers. In fires "Error" by name on failure and calls
		/// the parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			bool expected = true;
			// The as-cast gives null for any non-Component value instead of throwing, so wrong
			// input types end up on the Error branch rather than failing here.
			Component component = ComponentIn.Value as Component;
			// expected is the constant true, so hasComponent == expected inside the else branch
			// always holds once the null test has passed.
			bool hasComponent = component != null;
			// Component derives from UnityEngine.Object, so the != test above uses Unity's
			// overloaded comparison, and a destroyed Component also counts as missing and lands
			// here.
			if (!hasComponent) {
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			} else {
				if (hasComponent == expected) {
					// The explicit string cast throws InvalidCastException if nameIn holds a
					// non-string. Because that happens before the lines below, neither
					// ComponentOut nor any trigger is updated in that case.
					component.name = (System.String)nameIn.Value;
					// ComponentOut receives the very object read from ComponentIn, so later blocks
					// see the renamed Component.
					ComponentOut.Value = component;
					ActivateTrigger();
				}
			}
		}
	}


	/// <summary>
	/// Reads the target's hideFlags into hideflagsOut without changing the Component.
	/// </summary>
	[VisualLogicBlock("hideFlags","UnityEngine/Component",ParentName = "[Inherited] Component Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Component")]
	[System.Obsolete]
	public class ComponenthideFlagsGet : LogicBlock {
		public Variable ComponentIn;
		/// <summary>
		/// Holds the value from the last successful run; on the Error path it is left as it was.
		/// </summary>
		public Variable hideflagsOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			bool expected = true;
			Component component = ComponentIn.Value as Component;
			bool hasComponent = component != null;
			if (!hasComponent) {
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			} else {
				if (hasComponent == expected) {
					// The flags are read at the moment In runs, so later changes to the Component
					// are not reflected until the entry trigger fires again.
					hideflagsOut.Value = component.hideFlags;
					ActivateTrigger();
				}
			}
		}
	}


	/// <summary>
	/// Writes hideFlagsIn to the target's hideFlags and forwards the Component through
	/// ComponentOut.
	/// </summary>
	[VisualLogicBlock("hideFlags","UnityEngine/Component",ParentName = "[Inherited] Component Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Component")]
	[System.Obsolete]
	public class ComponenthideFlagsSet : LogicBlock {
		public Variable ComponentIn;
		public Variable hideFlagsIn;
		public Variable ComponentOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			bool expected = true;
			Component component = ComponentIn.Value as Component;
			bool hasComponent = component != null;
			if (!hasComponent) {
				errorMessage.Value = "Component is NULL";
				ActivateTrigger("Error");
			} else {
				if (hasComponent == expected) {
					// Unboxing cast: it throws if hideFlagsIn is null or holds an incompatible
					// type, and in both cases this happens before ComponentOut is set or the
					// trigger fires.
					component.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
					ComponentOut.Value = component;
					ActivateTrigger();
				}
			}
		}
	}

	/// <summary>
	/// Type-based lookup. result gets the first component of that type on the target's GameObject,
	/// or null when there is none; the null case still leaves through the success trigger rather
	/// than Error.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetComponent","UnityEngine/Component",ParentName = "Component Do")]
	[VisualLogicBlockDescription(@"component.GetComponent()

Input parameters:
 - Component Instance (Component)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	public class ComponentGetComponentDo : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		/// <summary>
		/// Must hold a System.Type; the cast in In throws for any other non-null value.
		/// </summary>
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			// Early-return form of the null guard. Unity's overloaded == also treats a destroyed
			// Component as null here.
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// GetComponent runs before typeOut is copied, so if the cast or the call throws, no
			// output or trigger changes.
			result.Value = component.GetComponent((System.Type)typeIn.Value);
			// typeOut repeats typeIn unchanged, letting the same Type be wired on to further
			// blocks.
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// String overload: looks the component up by type name instead of by a Type object. It shares
	/// its block name and category with the Type variant above and differs only in the port's value
	/// type.
	/// </summary>
	[VisualLogicBlockDescription(@"component.GetComponent()

Input parameters:
 - Component Instance (Component)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[System.Obsolete]
	[VisualLogicBlock("GetComponent","UnityEngine/Component",ParentName = "Component Do")]
	public class ComponentGetComponentDo1 : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A name that matches no component on the GameObject gives a null result, which is not
			// routed to Error.
			result.Value = component.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Searches the target's GameObject and its children for the first component of type t, using
	/// the overload without includeInactive.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren","UnityEngine/Component",ParentName = "Component Do")]
	[System.Obsolete]
	[VisualLogicBlockDescription(@"component.GetComponentInChildren()

Input parameters:
 - Component Instance (Component)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	public class ComponentGetComponentInChildrenDo : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// A null result means no match and still fires the success trigger.
			result.Value = component.GetComponentInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Collects every component of type t on the target's GameObject and its descendants into a
	/// Component array stored in result.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/Component",ParentName = "Component Do")]
	[VisualLogicBlockDescription(@"component.GetComponentsInChildren()

Input parameters:
 - Component Instance (Component)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	public class ComponentGetComponentsInChildrenDo : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// When nothing matches, Unity returns an empty array here rather than sending the flow
			// to Error.
			result.Value = component.GetComponentsInChildren((System.Type)tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Same search as ComponentGetComponentsInChildrenDo, plus includeInactive: when it is true,
	/// components on inactive children are returned as well.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/Component",ParentName = "Component Do")]
	[VisualLogicBlockDescription(@"component.GetComponentsInChildren()

Input parameters:
 - Component Instance (Component)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class ComponentGetComponentsInChildrenDo1 : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		/// <summary>
		/// Must hold a bool; the unboxing cast in In throws on null or on other types.
		/// </summary>
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Both casts run before any output is written, so a bad t or includeInactive value
			// leaves tOut, includeInactiveOut and result unchanged.
			result.Value = component.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Passed through as is, so downstream blocks can reuse the same flag without rewiring
			// the input.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Returns all components of the given type on the target's own GameObject only, not on its
	/// children, as an array in result.
	/// </summary>
	[VisualLogicBlockDescription(@"component.GetComponents()

Input parameters:
 - Component Instance (Component)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[System.Obsolete]
	[VisualLogicBlock("GetComponents","UnityEngine/Component",ParentName = "Component Do")]
	public class ComponentGetComponentsDo : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			result.Value = component.GetComponents((System.Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Compares the target's tag with tagIn and branches. It calls the parameterless
	/// ActivateTrigger on a match and fires "FALSE" otherwise, and it registers "TRUE" and "FALSE"
	/// instead of "Exit" and "Error".
	/// </summary>
	[VisualLogicBlock("CompareTag","UnityEngine/Component",ParentName = "Component Do")]
	[VisualLogicBlockDescription(@"component.CompareTag()

Input parameters:
 - Component Instance (Component)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[System.Obsolete]
	public class ComponentCompareTagDo : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In() {
			// Direct cast rather than as: a non-Component value throws InvalidCastException here,
			// and this block has no Error trigger to route it to.
			Component component = (Component) ComponentIn.Value;
			result.Value = component.CompareTag((System.String)tagIn.Value);
			tagOut.Value = tagIn.Value;
			// The branch reads the value back from the result port, so it follows exactly what was
			// stored. For example, with tagIn "Player" and a Component whose GameObject is tagged
			// "Player", result becomes true and the parameterless trigger fires; any other tag
			// gives false and "FALSE".
			bool res =(bool) result.Value;
			if (res) {
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	}


	/// <summary>
	/// Calls methodName on every MonoBehaviour of the target's GameObject and of each of its
	/// ancestors, passing valueIn. optionsIn decides whether a missing receiver is reported as an
	/// error.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/Component",ParentName = "Component Do")]
	[VisualLogicBlockDescription(@"component.SendMessageUpwards()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class ComponentSendMessageUpwardsDo : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Set to the target Component itself after the message is sent, because the Unity call
		/// returns nothing.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Receivers run inside this call, so any state they change is already in place when
			// the outputs below are written and the trigger fires.
			component.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Overload without options, so Unity's default, RequireReceiver, applies to the message sent
	/// upwards.
	/// </summary>
	[VisualLogicBlockDescription(@"component.SendMessageUpwards()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.Obsolete]
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/Component",ParentName = "Component Do")]
	public class ComponentSendMessageUpwardsDo1 : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// valueIn is passed as object without a cast, so any value, including null, is handed
			// to the receivers.
			component.SendMessageUpwards((System.String)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Sends methodName up the hierarchy with no argument and Unity's default options.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/Component",ParentName = "Component Do")]
	[VisualLogicBlockDescription(@"component.SendMessageUpwards()

Input parameters:
 - Component Instance (Component)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[System.Obsolete]
	public class ComponentSendMessageUpwardsDo2 : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			component.SendMessageUpwards((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Sends methodName up the hierarchy without a value but with explicit options.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/Component",ParentName = "Component Do")]
	[VisualLogicBlockDescription(@"component.SendMessageUpwards()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class ComponentSendMessageUpwardsDo3 : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn is unboxed to SendMessageOptions; a null or unrelated value throws before
			// the message is sent.
			component.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Works like the SendMessageUpwards blocks, but the message goes only to MonoBehaviours on the
	/// target's own GameObject, not to its ancestors.
	/// </summary>
	[VisualLogicBlock("SendMessage","UnityEngine/Component",ParentName = "Component Do")]
	[VisualLogicBlockDescription(@"component.SendMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[System.Obsolete]
	public class ComponentSendMessageDo : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			component.SendMessage((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Overload without options, so Unity's default, RequireReceiver, applies.
	/// </summary>
	[VisualLogicBlockDescription(@"component.SendMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[System.Obsolete]
	[VisualLogicBlock("SendMessage","UnityEngine/Component",ParentName = "Component Do")]
	public class ComponentSendMessageDo1 : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string cast lets a null methodName through unchanged, and that value is passed
			// to SendMessage as is.
			component.SendMessage((System.String)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Sends methodName with no argument and default options to the target's own GameObject.
	/// </summary>
	[VisualLogicBlockDescription(@"component.SendMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessage","UnityEngine/Component",ParentName = "Component Do")]
	[System.Obsolete]
	public class ComponentSendMessageDo2 : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			component.SendMessage((System.String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}


	/// <summary>
	/// Sends methodName without a value but with explicit options to the target's own GameObject.
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("SendMessage","UnityEngine/Component",ParentName = "Component Do")]
	[VisualLogicBlockDescription(@"component.SendMessage()

Input parameters:
 - Component Instance (Component)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class ComponentSendMessageDo3 : LogicBlock {
		public Variable ComponentIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Component component = ComponentIn.Value as Component;
			if(component == null ) {
				errorMessage.Value = "Component Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The unboxing of optionsIn happens before SendMessage is called, so an invalid
			// options value stops the block before any receiver runs.
			component.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = component;
			ActivateTrigger();
		}
	}



}
