/*
 * Each class below is a visual-logic block that wraps one Component method inherited by
 * UnityEngine.ParticleRenderer, so a graph can call that method. Each block registers its output
 * triggers in OnInitializeDefaultData and does its work in the entry method In. In reads the
 * target instance and arguments from Variable fields, calls the Unity method, copies each input to
 * a matching output Variable, stores a result and fires a trigger. All blocks except the
 * CompareTag block check the instance first: if it is missing or of the wrong type, they write
 * errorMessage and fire Error instead of calling Unity.
 */
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Wraps GetComponentInChildren(Type). The found Component goes to result and the requested
	/// Type is passed through to tOut.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentInChildren", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.GetComponentInChildren()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
	[Obsolete]
	public class ParticleRendererGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Input slot for the target object. In reads it with an as conversion, so null or any
		/// non-ParticleRenderer value takes the Error path.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		/// <summary>
		/// Written only on the Error path. A successful run leaves whatever value it held from an
		/// earlier run.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable tIn;
		/// <summary>
		/// Receives a copy of tIn after the call, so later blocks can reuse the same Type without
		/// wiring it again.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable tOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Registers the trigger names this block can fire. The strings must match the names used
		/// in ActivateTrigger, so renaming one here means renaming it in In too.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The as conversion gives null instead of throwing when the value has another type,
			// which lets the single null test below cover both an unset input and a wrong type.
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				// errorMessage is set before Error fires, so blocks wired to Error can already
				// read the message.
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// A null tIn is passed straight to Unity as a null Type. Any other non-Type value
				// throws InvalidCastException here, before any output is written and before any
				// trigger fires.
				result.Value = ParticleRenderer.GetComponentInChildren((Type)tIn.Value);
				tOut.Value = tIn.Value;
				
			

			// The call without a name fires the block's default trigger. This is reached only
			// after result and tOut are both written.
			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Wraps GetComponentsInChildren(Type) without the includeInactive argument. result receives a
	/// Component array.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.GetComponentsInChildren()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Same input contract as the block above: an as conversion routes null or a wrong type to
		/// Error.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable tIn;
		public Obvobex.Elrivik.Runtime.Variable tOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Same Exit and Error pair as the other Component-query blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// result receives a Component[] rather than a single Component, so downstream
				// blocks must expect an array.
				result.Value = ParticleRenderer.GetComponentsInChildren((Type)tIn.Value);
				tOut.Value = tIn.Value;
				
			

			// Reached only when the call and the copy to tOut both finished.
			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Overload of the block above that also forwards includeInactive. It carries one extra
	/// input/output pair.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInChildren", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.GetComponentsInChildren()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	public class ParticleRendererGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable tIn;
		public Obvobex.Elrivik.Runtime.Variable tOut;
		/// <summary>
		/// Must hold a boxed bool when In runs, because it is unboxed directly with no conversion.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
		/// <summary>
		/// Echo of includeInactiveIn, written after the call succeeds.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// The trigger set matches the other query blocks, so swapping this overload in keeps
		/// existing Exit and Error wiring valid.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// Unboxing (System.Boolean) throws NullReferenceException if includeInactiveIn is
				// null and InvalidCastException for any other boxed type, such as a boxed int 1.
				// Either way the throw happens before result is assigned.
				result.Value = ParticleRenderer.GetComponentsInChildren((Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
				tOut.Value = tIn.Value;
				// Both echoes are copied only after the Unity call returns, so a throw leaves tOut
				// and includeInactiveOut unchanged.
				includeInactiveOut.Value = includeInactiveIn.Value;
				
			

			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Wraps GetComponents(Type), which searches only the instance's own GameObject. It uses typeIn
	/// and typeOut in place of the t pair.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.GetComponents()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponents", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Type argument for the search. It is cast with (Type), so a null value goes to Unity as
		/// null.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable typeIn;
		public Obvobex.Elrivik.Runtime.Variable typeOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Same Exit and Error registration as the other query blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// The Component[] returned by Unity is stored as-is. Its contents depend only on
				// the components on the instance's own GameObject.
				result.Value = ParticleRenderer.GetComponents((Type)typeIn.Value);
				typeOut.Value = typeIn.Value;
				
			

			// Fires the default trigger once result and typeOut are set.
			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Wraps CompareTag and branches on its bool instead of using Exit and Error. Only TRUE and
	/// FALSE are registered, and no errorMessage path exists.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.CompareTag()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("CompareTag", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable tagIn;
		public Obvobex.Elrivik.Runtime.Variable tagOut;
		/// <summary>
		/// Holds the boxed bool from CompareTag. It is read back below to choose the branch.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// TRUE is registered first and FALSE second. The branch below fires FALSE by name and uses
		/// the call without a name for the true case.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Uses a direct cast rather than as, and has no null branch. Any failure here surfaces
			// as an exception instead of an Error trigger.
			UnityEngine.ParticleRenderer ParticleRenderer = (UnityEngine.ParticleRenderer)ParticleRendererIn.Value;
			
				// The tag string is cast with (System.String), so a non-string value throws
				// InvalidCastException before result or tagOut is written.
				result.Value = ParticleRenderer.CompareTag((System.String)tagIn.Value);
				tagOut.Value = tagIn.Value;
				
			

			// Unboxes the result stored just above. For example, tag "Player" on a "Player"-tagged
			// object gives true, so the call without a name fires.
			if ((System.Boolean)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				// Only the false case names its trigger explicitly.
				ActivateTrigger("FALSE");
			}
		}
	}

	
	/// <summary>
	/// Wraps SendMessageUpwards with a method name, an argument and options. Unity returns nothing,
	/// so result is filled with the instance itself.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.SendMessageUpwards()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererSendMessageUpwardsDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		/// <summary>
		/// Options input, read as a boxed int and converted to SendMessageOptions in In.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// After a successful call this holds the same ParticleRenderer that was passed in, not a
		/// value produced by the message.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Exit and Error, the same as the query blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// The same as-based guard as the other blocks: null and wrong types both become null.
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// optionsIn is unboxed as Int32 and then converted to the enum. A boxed int or a
				// boxed SendMessageOptions works, but a boxed long or a string throws
				// InvalidCastException. valueIn is passed as object with no conversion.
				ParticleRenderer.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)(Int32)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				// The three echoes run in argument order, only after SendMessageUpwards returns
				// without throwing.
				optionsOut.Value = optionsIn.Value;
				
			
			            // Set after the echoes, so a throw in the send leaves result holding its
			            // previous value.
			            result.Value = ParticleRenderer;

			// Fires the default trigger after result is assigned.
			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Two-argument SendMessageUpwards (name and value), which uses Unity's default options. It has
	/// no options pair.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.SendMessageUpwards()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererSendMessageUpwardsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		/// <summary>
		/// Receives the instance on success, as in the other messaging blocks.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// The trigger pair is identical across the SendMessageUpwards overloads, so wiring carries
		/// over between them.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// valueIn may be null or any object, because the (System.Object) cast never fails.
				ParticleRenderer.SendMessageUpwards((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				
			
			            // Assigned only after the send returns, so it is never written on the
			            // Error path.
			            result.Value = ParticleRenderer;

			// Reached only on success.
			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Name-only SendMessageUpwards. Its only pass-through is methodName.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.SendMessageUpwards()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererSendMessageUpwardsDo2 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		/// <summary>
		/// Filled with the input instance after the send.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Exit and Error, as in the sibling overloads.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// The name is cast with (System.String). A null methodNameIn goes to Unity as
				// null, and a non-string value throws before any output is written.
				ParticleRenderer.SendMessageUpwards((System.String)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				
			
			            // Unity returns void, so the instance is the only value this block can
			            // expose.
			            result.Value = ParticleRenderer;

			// Reached only on success.
			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// SendMessageUpwards with a name and options but no argument value.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.SendMessageUpwards()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererSendMessageUpwardsDo3 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		/// <summary>
		/// Echo of optionsIn, keeping whatever boxed form was supplied.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Same trigger pair as the other overloads.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// Uses the same Int32-then-enum conversion as the options overload above. For
				// example, a boxed 1 becomes SendMessageOptions with underlying value 1.
				ParticleRenderer.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)(Int32)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				// Copied as the original boxed object, not as the converted enum, so downstream
				// blocks see the same type they supplied.
				optionsOut.Value = optionsIn.Value;
				
			
			            // result is the instance, set only after the send succeeds.
			            result.Value = ParticleRenderer;

			// Fires the default trigger.
			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Wraps SendMessage with name, value and options. It targets the instance's own GameObject
	/// rather than its ancestors, and otherwise follows the SendMessageUpwards block step for step.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.SendMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererSendMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// Holds the instance after a successful send.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Exit and Error only; there is no branch on whether a receiver was found.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			// Null or wrong-type input takes the Error path before SendMessage is reached.
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// The same cast rules as the upward variant: methodName must be a string or null,
				// value may be anything, and options must unbox as Int32.
				ParticleRenderer.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)(Int32)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				// The echoes are written after the send, in argument order.
				optionsOut.Value = optionsIn.Value;
				
			
			            // Written last, just before the trigger fires.
			            result.Value = ParticleRenderer;

			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// SendMessage with a name and value, using Unity's default options.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.SendMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererSendMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		public Obvobex.Elrivik.Runtime.Variable valueIn;
		public Obvobex.Elrivik.Runtime.Variable valueOut;
		/// <summary>
		/// Receives the instance on success.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Same trigger pair as the other SendMessage blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// Any object, including null, can be passed as the value.
				ParticleRenderer.SendMessage((System.String)methodNameIn.Value, (System.Object)valueIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				valueOut.Value = valueIn.Value;
				
			
			            // Assigned only after SendMessage returns.
			            result.Value = ParticleRenderer;

			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Name-only SendMessage. Its only pass-through is the method name.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.SendMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererSendMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		/// <summary>
		/// Receives the instance on success.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Exit and Error, matching the sibling overloads.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// Sends with no argument and Unity's default options.
				ParticleRenderer.SendMessage((System.String)methodNameIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				
			
			            // Set only when the send did not throw.
			            result.Value = ParticleRenderer;

			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// SendMessage with a name and options but no value.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.SendMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererSendMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// Receives the instance on success.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Same trigger registration as the rest of the messaging blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// optionsIn must unbox as Int32. A null optionsIn throws NullReferenceException
				// during unboxing, before the send and before any output.
				ParticleRenderer.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)(Int32)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				// The original boxed options object is echoed, not the converted enum.
				optionsOut.Value = optionsIn.Value;
				
			
			            // Written after both echoes.
			            result.Value = ParticleRenderer;

			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Wraps BroadcastMessage, which reaches the instance's GameObject and its children. Its
	/// argument is named parameter rather than value.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.BroadcastMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererBroadcastMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		public Obvobex.Elrivik.Runtime.Variable parameterIn;
		/// <summary>
		/// Echo of parameterIn, written only after the broadcast returns.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable parameterOut;
		public Obvobex.Elrivik.Runtime.Variable optionsIn;
		public Obvobex.Elrivik.Runtime.Variable optionsOut;
		/// <summary>
		/// Holds the instance once the broadcast succeeds.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// The same Exit and Error pair as the SendMessage blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// Uses the same cast rules as SendMessage: the name must be a string or null, the
				// parameter may be anything, and options must unbox as Int32.
				ParticleRenderer.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)(Int32)optionsIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				// The three echoes are copied in argument order after the broadcast.
				optionsOut.Value = optionsIn.Value;
				
			
			            // Assigned after the echoes and before the trigger.
			            result.Value = ParticleRenderer;

			ActivateTrigger();
		}
	}

	
	/// <summary>
	/// Two-argument BroadcastMessage (name and parameter) with Unity's default options.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"ParticleRenderer.BroadcastMessage()

Input parameters:
 - ParticleRenderer Instance (ParticleRenderer)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Do")]
	[Obsolete]
	public class ParticleRendererBroadcastMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable ParticleRendererIn;
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public Obvobex.Elrivik.Runtime.Variable methodNameIn;
		public Obvobex.Elrivik.Runtime.Variable methodNameOut;
		public Obvobex.Elrivik.Runtime.Variable parameterIn;
		public Obvobex.Elrivik.Runtime.Variable parameterOut;
		/// <summary>
		/// Receives the instance after a successful broadcast.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable result;

		/// <summary>
		/// Same trigger pair as the three-argument BroadcastMessage block.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[Obvobex.Elrivik.Runtime.EntryTrigger]
		public void In()
		{
			UnityEngine.ParticleRenderer ParticleRenderer = ParticleRendererIn.Value as UnityEngine.ParticleRenderer;
			if (ParticleRenderer == null)
			{
				errorMessage.Value = "ParticleRenderer Instance is NULL";
				ActivateTrigger ("Error");
				return;
			}

			
				// The parameter is forwarded as object with no type check.
				ParticleRenderer.BroadcastMessage((System.String)methodNameIn.Value, (System.Object)parameterIn.Value);
				methodNameOut.Value = methodNameIn.Value;
				parameterOut.Value = parameterIn.Value;
				
			
			            // Written only after BroadcastMessage returns, so the Error path and any
			            // exception leave it unchanged.
			            result.Value = ParticleRenderer;

			// Fires the default trigger after result is set.
			ActivateTrigger();
		}
	}
}
