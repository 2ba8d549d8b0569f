/*
 * Wraps methods that UnityEngine.SphereCollider inherits as logic blocks. Each block reads public
 * Variable fields in its [EntryTrigger] method In, calls one Unity method on the collider, copies
 * the inputs to the matching Out fields and calls ActivateTrigger. OnInitializeDefaultData
 * registers the named output triggers that In can use. Most blocks cast with `as` and, when the
 * instance is missing or of the wrong type, write errorMessage and fire "Error" without touching
 * the other outputs. CompareTag casts directly instead and picks its trigger from the tag test.
 * Numeric suffixes separate overloads of one Unity method by whether they pass a value and whether
 * they pass SendMessageOptions.
 */
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Do Blocks

	/// <summary>
	/// Wraps Component.GetComponents(Type), which returns every component of that type on the
	/// collider's GameObject as a Component[]. The ObsoleteAttribute, like the one on every class
	/// here, makes code that references the class draw a compiler warning.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.GetComponents()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock("GetComponents", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderGetComponentsDo : LogicBlock
	{
		
		/// <summary>
		/// Read by In. Null and values that are not a SphereCollider are handled the same way as a
		/// missing instance.
		/// </summary>
		public Variable SphereColliderIn;
		/// <summary>
		/// Written only on the error path, always with the same fixed message.
		/// </summary>
		public Variable errorMessage;
		public Variable typeIn;
		public Variable typeOut;
		/// <summary>
		/// Receives the array Unity returns. It keeps its previous value when In takes the error
		/// path.
		/// </summary>
		public Variable result;


		public SphereColliderGetComponentsDo()
		{
		}

        /// <summary>
        /// Registers the two triggers this block leaves through. In fires "Error" by name and
        /// otherwise uses the parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			// The `as` cast gives null both for an empty Variable and for a value of another type,
			// so one check covers both cases.
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			// The variable is typed as a Unity object, so Unity's overloaded == applies and a
			// destroyed collider also counts as null here.
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				// Returning early leaves result and typeOut at whatever they held before.
				return;
			}

			// The query runs before the echo below, so if Unity throws, typeOut is not written and
			// no trigger fires.
			result.Value = ((object) instance.GetComponents((System.Type) typeIn.Value));
			typeOut.Value = ((object) typeIn.Value);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Tests the tag of the collider's GameObject against tagIn and branches on the answer instead
	/// of using Exit and Error. The boolean is also kept in result.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.CompareTag()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[VisualLogicBlock("CompareTag", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderCompareTagDo : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable tagIn;
		public Variable tagOut;
		public Variable result;


		public SphereColliderCompareTagDo()
		{
		}

        public override void OnInitializeDefaultData()
        {
			// Only these two triggers are registered, so this block has no "Error" output.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }
		
		[EntryTrigger]
		public void In()
		{
			// This is a direct cast rather than `as`, so the Variable must already hold a
			// SphereCollider when In runs.
			UnityEngine.SphereCollider instance = (UnityEngine.SphereCollider) SphereColliderIn.Value;
			result.Value = ((object) instance.CompareTag((string) tagIn.Value));
			tagOut.Value = ((object) tagIn.Value);
			// Unboxes the boolean just stored in result. True goes through the parameterless
			// ActivateTrigger and false fires "FALSE" by name; for example, tag "Player" with
			// tagIn "Player" takes the first branch.
			if ((bool) result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}

	}

	/// <summary>
	/// Calls SendMessageUpwards with a method name, one argument and SendMessageOptions. Unity
	/// invokes the named method on the scripts of the collider's GameObject and of each of its
	/// ancestors.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.SendMessageUpwards()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderSendMessageUpwardsDo : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Not listed in the description text, but In sets it to the collider itself on success.
		/// </summary>
		public Variable result;


		public SphereColliderSendMessageUpwardsDo()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			// optionsIn.Value is unboxed to the enum, so it must hold a value. A null would throw
			// here, before any message is sent or any output is written.
			instance.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			valueOut.Value = ((object) valueIn.Value);
			optionsOut.Value = ((object) optionsIn.Value);
			// SendMessageUpwards returns nothing, so result carries the collider that made the
			// call rather than a return value.
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Same as the block above but without options, so the two-argument overload uses Unity's
	/// default SendMessageOptions.RequireReceiver.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.SendMessageUpwards()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderSendMessageUpwardsDo1 : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;


		public SphereColliderSendMessageUpwardsDo1()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			// valueIn.Value is passed as an object without conversion. Whatever it holds, null
			// included, becomes the argument the receiving method gets.
			instance.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			valueOut.Value = ((object) valueIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Name-only overload: the receiving method is called without an argument, and the default
	/// RequireReceiver option applies.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.SendMessageUpwards()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderSendMessageUpwardsDo2 : LogicBlock
	{
		
		/// <summary>
		/// Checked in In exactly as in the other blocks; the error path leaves methodNameOut and
		/// result unchanged.
		/// </summary>
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;


		public SphereColliderSendMessageUpwardsDo2()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			// A null methodNameIn still reaches this call, because casting a null object to string
			// does not throw.
			instance.SendMessageUpwards((string) methodNameIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Name and options without an argument. Together with the three blocks above, it gives each
	/// combination of value and options its own class.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.SendMessageUpwards()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderSendMessageUpwardsDo3 : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;


		public SphereColliderSendMessageUpwardsDo3()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			// With DontRequireReceiver, Unity stays silent when no script on the object or its
			// ancestors has the method; with RequireReceiver it logs an error.
			instance.SendMessageUpwards((string) methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			optionsOut.Value = ((object) optionsIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Same ports as the SendMessageUpwards blocks, but SendMessage reaches only the scripts on the
	/// collider's own GameObject, not its parents.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderSendMessageDo : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;


		public SphereColliderSendMessageDo()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			// The three inputs are read in the order the overload takes them, and the options are
			// unboxed as in the other options variants.
			instance.SendMessage((string) methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			valueOut.Value = ((object) valueIn.Value);
			optionsOut.Value = ((object) optionsIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Name and argument only; the default RequireReceiver option applies.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderSendMessageDo1 : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;


		public SphereColliderSendMessageDo1()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			// The receiving method runs synchronously inside this call, so any outputs it changes
			// are already set before the echoes below run.
			instance.SendMessage((string) methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			valueOut.Value = ((object) valueIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Name only: the target method is invoked with no argument on the collider's GameObject.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderSendMessageDo2 : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;


		public SphereColliderSendMessageDo2()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			instance.SendMessage((string) methodNameIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Name and options without an argument, matching the layout of the SendMessageUpwards variant
	/// with the same suffix.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.SendMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("SendMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderSendMessageDo3 : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;


		public SphereColliderSendMessageDo3()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			instance.SendMessage((string) methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			optionsOut.Value = ((object) optionsIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Calls BroadcastMessage, which reaches the scripts on the collider's GameObject and on all of
	/// its children. Its ports are named parameter where the SendMessage blocks use value.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderBroadcastMessageDo : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;


		public SphereColliderBroadcastMessageDo()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			// If the options cast or the broadcast throws, none of the four outputs is written and
			// no trigger fires.
			instance.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			parameterOut.Value = ((object) parameterIn.Value);
			optionsOut.Value = ((object) optionsIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Name and parameter only, with Unity's default RequireReceiver.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderBroadcastMessageDo1 : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable result;


		public SphereColliderBroadcastMessageDo1()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			instance.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			parameterOut.Value = ((object) parameterIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Name only: each receiving method on the GameObject and its children is called without an
	/// argument.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderBroadcastMessageDo2 : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;


		public SphereColliderBroadcastMessageDo2()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			instance.BroadcastMessage((string) methodNameIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Name and options without a parameter, completing the four BroadcastMessage overloads.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.BroadcastMessage()

Input parameters:
 - SphereCollider Instance (SphereCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderBroadcastMessageDo3 : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;


		public SphereColliderBroadcastMessageDo3()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			instance.BroadcastMessage((string) methodNameIn.Value, (UnityEngine.SendMessageOptions) optionsIn.Value);
			methodNameOut.Value = ((object) methodNameIn.Value);
			optionsOut.Value = ((object) optionsIn.Value);
			result.Value = ((object) instance);

			ActivateTrigger();
		}

	}

	/// <summary>
	/// Returns the integer Unity assigns to this object. Its only input is the instance, so nothing
	/// is echoed.
	/// </summary>
	[VisualLogicBlockDescription(@"SphereCollider.GetInstanceID()

Input parameters:
 - SphereCollider Instance (SphereCollider)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/SphereCollider", ParentName = "[Inherited] SphereCollider Do")]
	[System.ObsoleteAttribute]
	public class SphereColliderGetInstanceIDDo : LogicBlock
	{
		
		public Variable SphereColliderIn;
		public Variable errorMessage;
		public Variable result;


		public SphereColliderGetInstanceIDDo()
		{
		}

        public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.SphereCollider instance = SphereColliderIn.Value as UnityEngine.SphereCollider;
			if (instance == null)
			{
				errorMessage.Value = ((object) "SphereCollider Instance is NULL");
				ActivateTrigger("Error");
				return;
			}

			// The int is boxed into result. It is written only after the null check has passed, so
			// the error path leaves the previous ID in place.
			result.Value = ((object) instance.GetInstanceID());

			ActivateTrigger();
		}

	}
	#endregion

}
