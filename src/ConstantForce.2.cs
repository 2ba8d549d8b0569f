/* This code was auto-generated using Obvobex' VisualLogicT4Templates version 1.10 (http://obvobex-engine.com)
 * Changes to this file may cause incorrect behavior and will be lost when the code is regenerated. 
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Every block in this file carries ObsoleteAttribute, so any direct C# reference to one of
	/// these classes draws a compiler warning. The VisualLogicBlock attribute gives the block its
	/// name, its category path and the parent group it is listed under. The description string
	/// lists the same ports that the Variable fields below declare.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("GetComponents", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.GetComponents()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	public class ConstantForceGetComponentsDo : LogicBlock
	{
		/// <summary>
		/// Input port for the component to act on. It starts null, so a run with nothing wired to
		/// this port goes down the Error path instead of reaching GetComponents.
		/// </summary>
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		/// <summary>
		/// Output port that blocks wired to Error read. In writes the same text into it just before
		/// firing Error, so it holds that message whenever Error fires, whatever it held before.
		/// </summary>
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		/// <summary>
		/// Component type to search for. In casts it to Type, so the port must hold a System.Type
		/// or null.
		/// </summary>
		public Variable typeIn = new Variable(typeof(Type), null);
		/// <summary>
		/// Pass-through copy of typeIn. It is written only on the success path, so downstream
		/// blocks can read the type without a second wire back to the source.
		/// </summary>
		public Variable typeOut = new Variable(typeof(Type), null);
		/// <summary>
		/// Receives the array from GetComponents. It is assigned only on the success path, so after
		/// an Error run it still holds what the last successful run stored.
		/// </summary>
		public Variable result = new Variable(typeof(Component[]));
		public ConstantForceGetComponentsDo()
			: base()
		{
		}
		/// <summary>
		/// Registers the two outputs the graph can connect to: Exit for a completed call and Error
		/// for a missing instance.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			// The as cast yields null both when the port is empty and when it holds something that
			// is not a ConstantForce. The == below uses Unity's overloaded operator, which also
			// treats a destroyed component as null, so all three cases take the Error branch.
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips every output assignment below, so result and typeOut keep
				// the previous run's values.
				return;
			}
			// GetComponents searches the GameObject that this ConstantForce is attached to and
			// returns every component assignable to the given type. When nothing matches, Unity
			// returns an empty array rather than null.
			result.Value = instance.GetComponents((Type)typeIn.Value);
			// The type is echoed only after the lookup returns, so typeOut is never updated by a
			// run whose lookup threw.
			typeOut.Value = typeIn.Value;
			// The parameterless call takes the success route; only the Error route is named
			// explicitly in this block.
			ActivateTrigger();
			
		}
		
	}
	
	/// <summary>
	/// This block branches instead of exiting. It registers only TRUE and FALSE, so each run ends
	/// on one of those two outputs and never on Error.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("CompareTag", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.CompareTag()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class ConstantForceCompareTagDo : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		/// <summary>
		/// Tag to test. CompareTag checks it against the tag of the GameObject that owns this
		/// component.
		/// </summary>
		public Variable tagIn = new Variable(typeof(String), null);
		public Variable tagOut = new Variable(typeof(String), null);
		/// <summary>
		/// Defaults to false and is overwritten on every run with the CompareTag outcome before
		/// either branch fires.
		/// </summary>
		public Variable result = new Variable(typeof(Boolean), false);
		public ConstantForceCompareTagDo()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTrigger()]
		public void In()
		{
			// A direct cast, unlike the as cast in the other blocks here. A value of any other
			// type raises InvalidCastException instead of reaching a branch.
			var instance = (ConstantForce) ConstantForceIn.Value;
			result.Value = instance.CompareTag((string)tagIn.Value);
			// Echoes the tag so blocks wired to either branch can read which tag was tested.
			tagOut.Value = tagIn.Value;
			// The value is unboxed from the Variable; the CompareTag call above always stores a bool.
			if((bool)result.Value)
			{
				// The parameterless activation serves the TRUE case, since only the else branch
				// names FALSE. Example: the tag "Player", tested on a GameObject tagged "Player",
				// stores true and fires here; any other tag stores false and fires FALSE.
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
			
		}
		
	}
	
	
	/// <summary>
	/// SendMessageUpwards comes in four block variants in this file, all sharing one block name and
	/// category. They differ only in which optional ports exist (value and options, value only,
	/// neither, options only), one for each Unity overload.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessageUpwards()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class ConstantForceSendMessageUpwardsDo : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		/// <summary>
		/// Name of the method to call on receiving scripts. Unity matches it by name when the
		/// message is sent, so a misspelt name simply finds no receiver.
		/// </summary>
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		/// <summary>
		/// Argument handed to the receiving method. The port is typed as object, so value types
		/// arrive boxed and the receiver's parameter must accept the runtime type.
		/// </summary>
		public Variable valueIn = new Variable(typeof(System.Object), null);
		public Variable valueOut = new Variable(typeof(System.Object), null);
		/// <summary>
		/// Defaults to RequireReceiver, under which Unity reports an error when no component
		/// handles the message. DontRequireReceiver silences that report.
		/// </summary>
		public Variable optionsIn = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable optionsOut = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		/// <summary>
		/// Hands back the same component that was messaged, so the block can feed straight into
		/// another ConstantForce block.
		/// </summary>
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceSendMessageUpwardsDo()
			: base()
		{
		}
		/// <summary>
		/// Error fires only when the instance is missing or destroyed. Whether the message found a
		/// receiver never changes which output fires, because SendMessageUpwards returns nothing.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Delivers the message to the GameObject that owns this component and then to each of
			// its ancestors in turn. optionsIn is unboxed by the cast, so it must hold a
			// SendMessageOptions value.
			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			// Inputs are echoed only after the send returns. On the Error path these outputs keep
			// their earlier values.
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Set last before Exit, so result always names the instance that was just messaged.
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	
	
	/// <summary>
	/// Variant without the options port. It maps to Unity's two-argument overload, and the ports
	/// are otherwise handled exactly as in the four-argument variant above.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessageUpwards()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class ConstantForceSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable valueIn = new Variable(typeof(System.Object), null);
		public Variable valueOut = new Variable(typeof(System.Object), null);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceSendMessageUpwardsDo1()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// No options argument is passed, so Unity's default for this overload decides whether
			// a missing receiver is reported.
			instance.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Smallest variant. It takes only a method name, so the receiving method is called without an
	/// argument.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessageUpwards()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class ConstantForceSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceSendMessageUpwardsDo2()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The walk up the hierarchy is the same as in the other variants; only the argument
			// list is shorter.
			instance.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	
	
	/// <summary>
	/// Variant with the options port and no value port. It maps to Unity's overload that takes a
	/// name and SendMessageOptions.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessageUpwards()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class ConstantForceSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable optionsIn = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable optionsOut = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceSendMessageUpwardsDo3()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The options value is unboxed here, so the port must hold a SendMessageOptions. The
			// RequireReceiver default applies when nothing is wired to it.
			instance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	/// <summary>
	/// The four SendMessage variants follow the same port and trigger pattern as the
	/// SendMessageUpwards ones. They reach only the components on this component's own GameObject,
	/// with no walk to parents.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	public class ConstantForceSendMessageDo : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable valueIn = new Variable(typeof(System.Object), null);
		public Variable valueOut = new Variable(typeof(System.Object), null);
		public Variable optionsIn = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable optionsOut = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceSendMessageDo()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Calls every matching method on the components of the same GameObject. Outputs are
			// written afterwards, so they stay unchanged when the instance check fails.
			instance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Variant without the options port, so Unity's default options for the two-argument overload
	/// apply.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	public class ConstantForceSendMessageDo1 : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable valueIn = new Variable(typeof(System.Object), null);
		public Variable valueOut = new Variable(typeof(System.Object), null);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceSendMessageDo1()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The value goes through untouched as object, so the receiving method's parameter
			// decides what runtime type it accepts.
			instance.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	/// <summary>
	/// Name-only variant: the receiving method is called with no argument.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class ConstantForceSendMessageDo2 : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceSendMessageDo2()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Reaches only the GameObject that owns this component, unlike the Upwards and
			// Broadcast blocks.
			instance.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	/// <summary>
	/// Variant with options but no value port.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("SendMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.SendMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class ConstantForceSendMessageDo3 : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable optionsIn = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable optionsOut = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceSendMessageDo3()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The options value is unboxed as in the other variants, with RequireReceiver as the
			// starting value of the port.
			instance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// The four BroadcastMessage variants share the same pattern. The message reaches this
	/// component's GameObject and every child beneath it, instead of walking upwards.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	public class ConstantForceBroadcastMessageDo : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		/// <summary>
		/// Plays the role that valueIn plays in the SendMessage blocks, named after Unity's
		/// parameter for this method.
		/// </summary>
		public Variable parameterIn = new Variable(typeof(System.Object), null);
		public Variable parameterOut = new Variable(typeof(System.Object), null);
		public Variable optionsIn = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable optionsOut = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceBroadcastMessageDo()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Delivers to this GameObject and then down through all of its descendants. The cast
			// on optionsIn requires a boxed SendMessageOptions.
			instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Variant without the options port, mapping to Unity's two-argument BroadcastMessage overload.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class ConstantForceBroadcastMessageDo1 : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable parameterIn = new Variable(typeof(System.Object), null);
		public Variable parameterOut = new Variable(typeof(System.Object), null);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceBroadcastMessageDo1()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The parameter is passed as is and then echoed to parameterOut only after the
			// broadcast returns.
			instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Name-only variant: every receiving method in the hierarchy below is called with no argument.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class ConstantForceBroadcastMessageDo2 : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceBroadcastMessageDo2()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Without options, Unity's default for this overload decides whether a missing
			// receiver is reported.
			instance.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	
	
	/// <summary>
	/// Variant with options but no parameter port.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.BroadcastMessage()

Input parameters:
 - ConstantForce Instance (ConstantForce)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	public class ConstantForceBroadcastMessageDo3 : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable methodNameIn = new Variable(typeof(String), null);
		public Variable methodNameOut = new Variable(typeof(String), null);
		public Variable optionsIn = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable optionsOut = new Variable(typeof(SendMessageOptions), SendMessageOptions.RequireReceiver);
		public Variable result = new Variable(typeof(ConstantForce));
		public ConstantForceBroadcastMessageDo3()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Broadcast with the given options. The echoed outputs and result are written only
			// after the call returns.
			instance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
		
	}
	
	/// <summary>
	/// Has no pass-through ports; its only output is the integer ID, and it follows the same null
	/// check and Exit or Error pattern.
	/// </summary>
	[System.ObsoleteAttribute]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Do")]
	[VisualLogicBlockDescription(@"ConstantForce.GetInstanceID()

Input parameters:
 - ConstantForce Instance (ConstantForce)

Output parameters:
 - result (Int32)
")]
	public class ConstantForceGetInstanceIDDo : LogicBlock
	{
		public Variable ConstantForceIn = new Variable(typeof(ConstantForce), null);
		public Variable errorMessage = new Variable(typeof(string), "ConstantForce Instance is NULL");
		public Variable result = new Variable(typeof(Int32));
		public ConstantForceGetInstanceIDDo()
			: base()
		{
		}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			var instance = ConstantForceIn.Value as ConstantForce;
			if (instance == null)
			{
				errorMessage.Value = "ConstantForce Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity returns an ID that stays the same for this object while it is loaded and
			// differs from the ID of any other loaded object. It is not guaranteed to match across
			// separate runs of the program.
			result.Value = instance.GetInstanceID();
			ActivateTrigger();
		}
		
	}
}
