using System;
using System.Xml.Serialization;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.GetComponent()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
	[Obsolete]
	public class BoxColliderGetComponentDo : LogicBlock
	{
		/// <summary>
		/// The In and Out pairs let a value be wired onward after this block without reading the
		/// original source again.
		/// </summary>
		public Variable BoxColliderIn, errorMessage,  typeIn,
			typeOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			// The "as" cast gives null both when the input is empty and when it holds some other
			// type, so both cases take the Error route.
			if (inst == null)
			{
				// The message is stored before the trigger fires, so blocks on the Error route can
				// read it.
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				// Returning here keeps the default trigger below from also firing after Error, and
				// leaves every output holding whatever it had from an earlier run.
				return;
			}
			
			// A null type input casts to null without error, but any non-Type value throws
			// InvalidCastException. When no matching component exists, result receives null and
			// Exit still fires.
			result.Value = inst.GetComponent((Type)typeIn.Value);
			// Pass-through outputs are written only after the call returns, so if the call throws
			// they keep their earlier values.
			typeOut.Value = typeIn.Value;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("GetComponent", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.GetComponent()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
	[Obsolete]
	public class BoxColliderGetComponentDo1 : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  typeIn,
			typeOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The string overload looks up the component by type name. A null input passes through
			// the cast, while a non-string value throws InvalidCastException.
			result.Value = inst.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.GetComponentInChildren()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class BoxColliderGetComponentInChildrenDo : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  tIn,
			tOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The search includes the collider's own GameObject as well as its children.
			result.Value = inst.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.GetComponentsInChildren()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obsolete]
	public class BoxColliderGetComponentsInChildrenDo : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  tIn,
			tOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// This overload skips inactive children. The block below exposes the includeInactive
			// flag.
			result.Value = inst.GetComponentsInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.GetComponentsInChildren()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[Obsolete]
	public class BoxColliderGetComponentsInChildrenDo1 : LogicBlock
	{
		/// <summary>
		/// includeInactiveIn must hold a boxed bool, and its value is copied unchanged to
		/// includeInactiveOut.
		/// </summary>
		public Variable BoxColliderIn, errorMessage,  tIn,
			tOut,  includeInactiveIn,
			includeInactiveOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The bool cast unboxes, so an empty includeInactive input throws
			// NullReferenceException instead of defaulting to false.
			result.Value = inst.GetComponentsInChildren((Type)tIn.Value,
				(bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			includeInactiveOut.Value = includeInactiveIn.Value;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("GetComponents", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.GetComponents()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obsolete]
	public class BoxColliderGetComponentsDo : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  typeIn,
			typeOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The result is an array that may be empty. Downstream blocks should test its length
			// rather than null.
			result.Value = inst.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("CompareTag", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.CompareTag()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obsolete]
	public class BoxColliderCompareTagDo : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  tagIn,
			tagOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			// This block reports its outcome through TRUE and FALSE outputs instead of Exit and
			// Error.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = (BoxCollider)BoxColliderIn.Value;
			
			// The direct cast throws InvalidCastException when the input holds anything other than
			// a BoxCollider, so this block has no route to an Error output.
			result.Value = inst.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.SendMessageUpwards()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class BoxColliderSendMessageUpwardsDo : LogicBlock
	{
		/// <summary>
		/// In the message blocks, result holds the collider itself, because the Unity call returns
		/// nothing.
		/// </summary>
		public Variable BoxColliderIn, errorMessage,  methodNameIn,
			methodNameOut,  valueIn,
			valueOut,  optionsIn,
			optionsOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The options cast unboxes an enum, so an empty options input throws
			// NullReferenceException before any message is sent.
			inst.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value,
				(SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Returning the instance lets later blocks chain further calls on the same collider
			// without wiring the input again.
			result.Value = inst;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.SendMessageUpwards()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class BoxColliderSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  methodNameIn,
			methodNameOut,  valueIn,
			valueOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Without an options argument, Unity requires a receiver and logs an error when no
			// method by that name is found.
			inst.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = inst;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.SendMessageUpwards()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class BoxColliderSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  methodNameIn,
			methodNameOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Without an options argument, Unity requires a receiver and logs an error when no
			// method by that name is found.
			inst.SendMessageUpwards((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = inst;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.SendMessageUpwards()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class BoxColliderSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  methodNameIn,
			methodNameOut,  optionsIn,
			optionsOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// With DontRequireReceiver, a missing method is ignored silently instead of logged.
			inst.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = inst;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("SendMessage", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.SendMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class BoxColliderSendMessageDo : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  methodNameIn,
			methodNameOut,  valueIn,
			valueOut,  optionsIn,
			optionsOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Only the collider's own GameObject receives the message. SendMessageUpwards also
			// walks up the parents, and BroadcastMessage walks down the children.
			inst.SendMessage((string)methodNameIn.Value, valueIn.Value,
				(SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = inst;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("SendMessage", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.SendMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class BoxColliderSendMessageDo1 : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  methodNameIn,
			methodNameOut,  valueIn,
			valueOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Without an options argument, Unity requires a receiver and logs an error when no
			// method by that name is found.
			inst.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			result.Value = inst;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("SendMessage", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.SendMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obsolete]
	public class BoxColliderSendMessageDo2 : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  methodNameIn,
			methodNameOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Without an options argument, Unity requires a receiver and logs an error when no
			// method by that name is found.
			inst.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = inst;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("SendMessage", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.SendMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class BoxColliderSendMessageDo3 : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  methodNameIn,
			methodNameOut,  optionsIn,
			optionsOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// With DontRequireReceiver, a missing method is ignored silently instead of logged.
			inst.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = inst;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}

	[VisualLogicBlock("BroadcastMessage", "UnityEngine/BoxCollider", ParentName="[Inherited] BoxCollider Do")]
	[VisualLogicBlockDescription(@"BoxCollider.BroadcastMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class BoxColliderBroadcastMessageDo : LogicBlock
	{
		public Variable BoxColliderIn, errorMessage,  methodNameIn,
			methodNameOut,  parameterIn,
			parameterOut,  optionsIn,
			optionsOut,
			result;
		
		/// <summary>
		/// Initializing trigger outputs
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			//== BEGIN VISUAL LOGIC CODE - Please add your code below ==
			BoxCollider inst = BoxColliderIn.Value as BoxCollider;
			
			if (inst == null)
			{
				errorMessage.Value = "BoxCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The call runs synchronously, so every receiver on this object and its children has
			// finished before the outputs below are set.
			inst.BroadcastMessage((string)methodNameIn.Value,
				parameterIn.Value,
				(SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = inst;
			
			//== END VISUAL LOGIC CODE - DO NOT REMOVE THIS LINE ==
			ActivateTrigger();
		}
	}
}
