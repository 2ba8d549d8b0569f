/*
 * Wraps methods of Unity's Behaviour as visual logic blocks, one class per overload. Each block
 * reads its arguments from public Variable fields, calls the method, writes the result and copies
 * of the inputs back to Variables, and then fires an output trigger. OnInitializeDefaultData
 * registers the trigger names a block may fire, and the In entry trigger does the work. All blocks
 * except CompareTag convert the instance with an as-cast and take the Error route when it is null
 * or not a Behaviour. The CompareTag block branches on its boolean result instead. Every class is
 * marked Obsolete.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block for the GetComponent(Type) overload; the Type comes in through typeIn and the found
	/// Component goes out through result.
	/// </summary>
	[VisualLogicBlock("GetComponent","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.GetComponent()

Input parameters:
 - Behaviour Instance (Behaviour)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]	
	[System.Obsolete]
	public class BehaviourGetComponentDo : LogicBlock
	{
		/// <summary>
		/// Input slot for the target instance; a null value, or a value that is not a Behaviour
		/// (for example a Transform), sends the block down the Error route.
		/// </summary>
		public Variable BehaviourIn;
		/// <summary>
		/// Written only on the Error route; a successful run leaves whatever it held before
		/// untouched.
		/// </summary>
		public Variable errorMessage;
		public Variable typeIn;
		/// <summary>
		/// Pass-through copy of typeIn, so downstream blocks can read the argument without wiring
		/// back to the source.
		/// </summary>
		public Variable typeOut;
		/// <summary>
		/// Receives the Component found on the instance's GameObject, or null when Unity finds none
		/// of that type.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers the two output trigger names, Exit and Error, that this block can fire from
		/// In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Entry point: validates the instance, makes the Unity call, fills the outputs, then fires
		/// the success trigger last so downstream blocks see the new values.
		/// </summary>
		[EntryTrigger()]
		public void In()
		{
			// The as-cast turns a missing or wrong-typed instance into null instead of throwing,
			// which lets the check below route it to Error.
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			// The message is set before the Error trigger fires, so blocks attached to Error can
			// already read it.
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				// Returning here skips the Unity call and the output writes, so result and typeOut
				// keep their previous values after an error.
				return;
			}
// The explicit cast throws InvalidCastException if typeIn holds something other than a
// System.Type, and that exception escapes In without an Error trigger.
result.Value = behaviour.GetComponent((System.Type)typeIn.Value);
//set outputs
typeOut.Value = typeIn.Value;

			// The parameterless ActivateTrigger is the success path and fires only after every
			// output has been written.
			ActivateTrigger();
		}
	}
	/// <summary>
	/// Same as the Type-based GetComponent block, but the component type is looked up by its name
	/// given as a string.
	/// </summary>
	[VisualLogicBlock("GetComponent","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.GetComponent()

Input parameters:
 - Behaviour Instance (Behaviour)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]	
	[System.Obsolete]
	public class BehaviourGetComponentDo1 : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// A string cast accepts null without throwing, so only a non-string value in typeIn fails the cast
// here.
result.Value = behaviour.GetComponent((string)typeIn.Value);
//set outputs
typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for GetComponentInChildren(Type), which searches the instance's own GameObject and its
	/// children.
	/// </summary>
	[VisualLogicBlock("GetComponentInChildren","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.GetComponentInChildren()

Input parameters:
 - Behaviour Instance (Behaviour)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]	
	[System.Obsolete]
	public class BehaviourGetComponentInChildrenDo : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		/// <summary>
		/// Named tIn to match the Unity parameter name t; it must hold a System.Type.
		/// </summary>
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// This one-argument overload skips inactive children; result is null when no match is found.
result.Value = behaviour.GetComponentInChildren((System.Type)tIn.Value);
//set outputs
tOut.Value = tIn.Value;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for GetComponentsInChildren(Type), which returns every match as a Component array.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.GetComponentsInChildren()

Input parameters:
 - Behaviour Instance (Behaviour)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]	
	[System.Obsolete]
	public class BehaviourGetComponentsInChildrenDo : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// Unity returns an empty array, not null, when nothing matches, so result then holds a zero-length
// array.
result.Value = behaviour.GetComponentsInChildren((System.Type)tIn.Value);
//set outputs
tOut.Value = tIn.Value;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for the GetComponentsInChildren overload that lets the caller choose whether inactive
	/// children are searched.
	/// </summary>
	[VisualLogicBlock("GetComponentsInChildren","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.GetComponentsInChildren()

Input parameters:
 - Behaviour Instance (Behaviour)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]	
	[System.Obsolete]
	public class BehaviourGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable tIn;
		public Variable tOut;
		/// <summary>
		/// Must hold a boxed bool; unboxing a null value throws NullReferenceException, and that
		/// exception leaves In before the Unity call is made.
		/// </summary>
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// With includeInactive true, components on deactivated child objects are also returned; with
// false, the block gives the same result as the one-argument block.
result.Value = behaviour.GetComponentsInChildren((System.Type)tIn.Value,(bool)includeInactiveIn.Value);
//set outputs
tOut.Value = tIn.Value;
// Both inputs are echoed only after the call succeeds, so a throwing call leaves the Out variables
// unchanged.
includeInactiveOut.Value = includeInactiveIn.Value;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for GetComponents(Type), which collects all matching components on the instance's own
	/// GameObject only, not its children.
	/// </summary>
	[VisualLogicBlock("GetComponents","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.GetComponents()

Input parameters:
 - Behaviour Instance (Behaviour)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]	
	[System.Obsolete]
	public class BehaviourGetComponentsDo : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// Unity returns an empty array when the GameObject has no component of that type.
result.Value = behaviour.GetComponents((System.Type)typeIn.Value);
//set outputs
typeOut.Value = typeIn.Value;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for CompareTag. Unlike the other blocks, it reports its outcome by choosing between
	/// two triggers instead of an Exit/Error pair.
	/// </summary>
	[VisualLogicBlock("CompareTag","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.CompareTag()

Input parameters:
 - Behaviour Instance (Behaviour)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]	
	[System.Obsolete]
	public class BehaviourCompareTagDo : LogicBlock
	{
		public Variable BehaviourIn;
		/// <summary>
		/// No line in this class writes this field, because the block registers no Error route.
		/// </summary>
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;

		/// <summary>
		/// Only TRUE and FALSE are registered, so this block has no Error trigger to fire.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger()]
		public void In()
		{
// A direct cast is used instead of as, so a null instance reaches the CompareTag call and a
// wrong-typed value throws here; in both cases an exception, not a trigger, ends the run.
Behaviour behaviour = (Behaviour)BehaviourIn.Value;
// The result is stored as a boxed bool in the result variable before branching, so downstream
// blocks on either trigger can read it.
result.Value = behaviour.CompareTag((string)tagIn.Value);
//set outputs
tagOut.Value = tagIn.Value;
			// The branch reads the value back from result rather than from a local, which relies
			// on the variable returning the boxed bool just stored.
			if((bool)result.Value)
			{
			// The parameterless trigger serves as the TRUE branch, in the same way that it serves
			// as the success path in the other blocks.
			ActivateTrigger();
			}
			else
			{
			// A false comparison fires the FALSE trigger by name.
			ActivateTrigger("FALSE");                
			}

		}
	}
	/// <summary>
	/// Block for SendMessageUpwards with a value and options; it calls the named method on this
	/// GameObject and on each of its ancestors.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.SendMessageUpwards()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]	
	[System.Obsolete]
	public class BehaviourSendMessageUpwardsDo : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Holds the instance itself after the call, so later blocks can keep working with the same
		/// Behaviour.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// optionsIn is unboxed as int and then converted to the enum, so it must hold an int-compatible
// value; for example 1 becomes DontRequireReceiver and 0 becomes RequireReceiver.
behaviour.SendMessageUpwards((string)methodNameIn.Value,valueIn.Value,(SendMessageOptions)(int)optionsIn.Value);
//set outputs
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
// Echoes the raw options value as stored, not the converted enum.
optionsOut.Value = optionsIn.Value;
// Written after the call returns, so a receiver that throws leaves result unchanged.
result.Value = behaviour;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// SendMessageUpwards with a value but without options; Unity then uses its default of
	/// RequireReceiver.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.SendMessageUpwards()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]	
	[System.Obsolete]
	public class BehaviourSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// valueIn is passed as is, without a cast, so any object, including null, reaches the receiving
// method unchanged.
behaviour.SendMessageUpwards((string)methodNameIn.Value,valueIn.Value);
//set outputs
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
result.Value = behaviour;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// SendMessageUpwards with only a method name, so the receiving method is called without an
	/// argument.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.SendMessageUpwards()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
")]	
	[System.Obsolete]
	public class BehaviourSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// Only the method name is cast; a non-string value in methodNameIn throws before any message is
// sent.
behaviour.SendMessageUpwards((string)methodNameIn.Value);
//set outputs
methodNameOut.Value = methodNameIn.Value;
result.Value = behaviour;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// SendMessageUpwards with options but no value, letting the graph choose whether a missing
	/// receiver is acceptable.
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.SendMessageUpwards()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]	
	[System.Obsolete]
	public class BehaviourSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// The same int-to-enum conversion as in the four-argument variant applies here.
behaviour.SendMessageUpwards((string)methodNameIn.Value,(SendMessageOptions)(int)optionsIn.Value);
//set outputs
methodNameOut.Value = methodNameIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = behaviour;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for SendMessage with value and options, which targets only the MonoBehaviours on the
	/// instance's own GameObject, not its parents or children.
	/// </summary>
	[VisualLogicBlock("SendMessage","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.SendMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]	
	[System.Obsolete]
	public class BehaviourSendMessageDo : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// Same argument handling as the matching SendMessageUpwards block; only the set of receiving
// objects differs.
behaviour.SendMessage((string)methodNameIn.Value,valueIn.Value,(SendMessageOptions)(int)optionsIn.Value);
//set outputs
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = behaviour;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// SendMessage with a value and Unity's default options.
	/// </summary>
	[VisualLogicBlock("SendMessage","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.SendMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]	
	[System.Obsolete]
	public class BehaviourSendMessageDo1 : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// The call returns after the receivers have run, so the outputs below reflect a completed
// dispatch.
behaviour.SendMessage((string)methodNameIn.Value,valueIn.Value);
//set outputs
methodNameOut.Value = methodNameIn.Value;
valueOut.Value = valueIn.Value;
result.Value = behaviour;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// SendMessage with only a method name.
	/// </summary>
	[VisualLogicBlock("SendMessage","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.SendMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)

Output parameters:
 - methodName (String)
")]	
	[System.Obsolete]
	public class BehaviourSendMessageDo2 : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// A null method name passes the string cast and is handed straight to Unity.
behaviour.SendMessage((string)methodNameIn.Value);
//set outputs
methodNameOut.Value = methodNameIn.Value;
result.Value = behaviour;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// SendMessage with options but no value.
	/// </summary>
	[VisualLogicBlock("SendMessage","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.SendMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]	
	[System.Obsolete]
	public class BehaviourSendMessageDo3 : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// optionsIn goes through the same unbox-as-int step, so a value stored as another numeric type
// such as long fails the cast.
behaviour.SendMessage((string)methodNameIn.Value,(SendMessageOptions)(int)optionsIn.Value);
//set outputs
methodNameOut.Value = methodNameIn.Value;
optionsOut.Value = optionsIn.Value;
result.Value = behaviour;

			ActivateTrigger();
		}
	}
	/// <summary>
	/// Block for BroadcastMessage, which calls the named method on this GameObject and on all of
	/// its children; its argument is named parameter, following Unity's own signature.
	/// </summary>
	[VisualLogicBlock("BroadcastMessage","UnityEngine/Behaviour",ParentName=@"[Inherited] Behaviour Do")]
	[VisualLogicBlockDescription(@"Behaviour.BroadcastMessage()

Input parameters:
 - Behaviour Instance (Behaviour)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]	
	[System.Obsolete]
	public class BehaviourBroadcastMessageDo : LogicBlock
	{
		public Variable BehaviourIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			Behaviour behaviour = BehaviourIn.Value as Behaviour;
			if(behaviour==null)
			{
			errorMessage.Value = "Behaviour Instance is NULL";
			ActivateTrigger("Error");
				return;
			}
// The argument order matches the SendMessage blocks: name, then payload, then options converted
// from an int.
behaviour.BroadcastMessage((string)methodNameIn.Value,parameterIn.Value,(SendMessageOptions)(int)optionsIn.Value);
//set outputs
methodNameOut.Value = methodNameIn.Value;
parameterOut.Value = parameterIn.Value;
optionsOut.Value = optionsIn.Value;
// As in the other message blocks, result hands the same instance on to the next block.
result.Value = behaviour;

			ActivateTrigger();
		}
	}
	
}
