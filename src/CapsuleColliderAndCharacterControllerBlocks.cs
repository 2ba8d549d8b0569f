/*
 * Exposes single members of a UnityEngine CapsuleCollider or CharacterController as visual logic
 * blocks. Each block is a LogicBlock subclass whose public Variable fields act as its input and
 * output slots. Each one registers the triggers "Exit" and "Error" in OnInitializeDefaultData and
 * does its work in an In method marked as the entry trigger. In reads the target component from
 * its input Variable with an as cast. If that gives null, In writes a fixed text to errorMessage
 * and activates "Error"; otherwise it makes the call or property access, fills the output
 * Variables and activates the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	
	
	
	/// <summary>
	/// CapsuleCollider.SendMessage()
	/// 
	/// Input parameters:
	///  - CapsuleCollider Instance (CapsuleCollider)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CapsuleCollider.SendMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[global::System.ObsoleteAttribute()]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	public class CapsuleColliderSendMessageDo2 : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Holds the target component. In reads it with an as cast, so a value of any other type is
		/// handled exactly like null and leads to the "Error" trigger.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
		
		/// <summary>
		/// Written only on the null path, with a fixed text, just before "Error" is activated. A
		/// successful run leaves whatever it held before in place.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// Read with an explicit string cast, so a non-string value throws InvalidCastException,
		/// while null passes through as a null method name.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		/// <summary>
		/// SendMessage returns nothing, so this slot receives the collider itself, letting the same
		/// component flow on to later blocks.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		/// <summary>
		/// Empty constructor; trigger setup is done in OnInitializeDefaultData instead.
		/// </summary>
		public CapsuleColliderSendMessageDo2()
		{
		}
		
		/// <summary>
		/// Declares the two outgoing triggers. In activates "Error" by name when the component is
		/// null, and otherwise uses the parameterless ActivateTrigger overload.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The local shadows the field of the same name, so the field is reached through this
			// here, and every later use of CapsuleColliderIn in this method means the cast
			// component.
			UnityEngine.CapsuleCollider CapsuleColliderIn = this.CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			// The static type is UnityEngine.CapsuleCollider, so Unity's overloaded equality is
			// used. A destroyed component therefore takes this branch as well, not only a missing
			// or mistyped value.
			if ((CapsuleColliderIn == null))
			{
				// The message is set before the trigger fires, so whatever is wired to "Error" can
				// already read it. The return then skips the call and leaves every output slot
				// unchanged.
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unity calls the method of this name on each MonoBehaviour of the collider's
			// GameObject. With the default options, a missing receiver is reported by Unity as an
			// error message, not by this block, so the success trigger still fires.
			CapsuleColliderIn.SendMessage(((string)(methodNameIn.Value)));
			// Outputs are written only after the call returns, so if the call throws they keep
			// their earlier values.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = CapsuleColliderIn;
			// Reached only when the collider was non-null and SendMessage returned without
			// throwing.
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// CapsuleCollider.SendMessage()
	/// 
	/// Input parameters:
	///  - CapsuleCollider Instance (CapsuleCollider)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CapsuleCollider.SendMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[global::System.ObsoleteAttribute()]
	public class CapsuleColliderSendMessageDo3 : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Same role as in the two-argument SendMessage block: any value that is not a
		/// CapsuleCollider leads to the "Error" path.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		/// <summary>
		/// Unboxed to SendMessageOptions at the call. A null value throws NullReferenceException
		/// and a value boxed as an unrelated type throws InvalidCastException, both before any
		/// output is written.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable optionsIn;
		
		/// <summary>
		/// Echo of optionsIn, set only after the call succeeds.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable optionsOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		public CapsuleColliderSendMessageDo3()
		{
		}
		
		/// <summary>
		/// Same trigger pair as every block here; In depends on "Error" being registered under that
		/// exact name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The local again shadows the field, so later lines use the cast component, not the
			// Variable.
			UnityEngine.CapsuleCollider CapsuleColliderIn = this.CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			// Also true for a destroyed collider, because Unity's equality operator is used.
			if ((CapsuleColliderIn == null))
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With DontRequireReceiver, Unity stays silent when no component on the GameObject has
			// a matching method; RequireReceiver makes it log an error. In both cases only
			// components on this one GameObject are reached, not its children.
			CapsuleColliderIn.SendMessage(((string)(methodNameIn.Value)), ((UnityEngine.SendMessageOptions)(optionsIn.Value)));
			methodNameOut.Value = methodNameIn.Value;
			// Copies the options through unchanged, so a later block can reuse the same choice
			// without its own input.
			optionsOut.Value = optionsIn.Value;
			// The collider, not a return value, goes out here, as SendMessage is void.
			result.Value = CapsuleColliderIn;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// CapsuleCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - CapsuleCollider Instance (CapsuleCollider)
	///  - methodName (String)
	///  - parameter (Object)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	///  - options (SendMessageOptions)
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CapsuleCollider.BroadcastMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[global::System.ObsoleteAttribute()]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	public class CapsuleColliderBroadcastMessageDo : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Target of the broadcast; a null, destroyed or wrongly typed value takes the "Error"
		/// path.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		/// <summary>
		/// Passed to the receivers as it stands, without a cast, so any object or null is accepted
		/// and no cast error can come from this slot.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable parameterIn;
		
		/// <summary>
		/// Holds the same reference that was passed in, not a copy of the object.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable parameterOut;
		
		/// <summary>
		/// Unboxed to SendMessageOptions at the call, so it must hold that enum. Null throws before
		/// the broadcast starts.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable optionsIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable optionsOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		public CapsuleColliderBroadcastMessageDo()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error"; In activates "Error" by name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Shadows the field; the local is what the broadcast runs on.
			UnityEngine.CapsuleCollider CapsuleColliderIn = this.CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if ((CapsuleColliderIn == null))
			{
				// Set before "Error" fires; the return keeps the broadcast and all outputs from
				// running.
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Unlike SendMessage, BroadcastMessage reaches the GameObject and all of its children.
			// One call can therefore run the named method on many components, and each receiver
			// gets the same parameter value.
			CapsuleColliderIn.BroadcastMessage(((string)(methodNameIn.Value)), (parameterIn.Value), ((UnityEngine.SendMessageOptions)(optionsIn.Value)));
			methodNameOut.Value = methodNameIn.Value;
			// Outputs follow the call, so they stay unchanged if a receiver throws and the
			// exception leaves In.
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = CapsuleColliderIn;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// CapsuleCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - CapsuleCollider Instance (CapsuleCollider)
	///  - methodName (String)
	///  - parameter (Object)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - parameter (System.Object)
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CapsuleCollider.BroadcastMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[global::System.ObsoleteAttribute()]
	public class CapsuleColliderBroadcastMessageDo1 : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Target collider; the as cast turns any other type into null.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		/// <summary>
		/// Forwarded uncast to the broadcast; null is a valid value here.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable parameterIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable parameterOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		public CapsuleColliderBroadcastMessageDo1()
		{
		}
		
		/// <summary>
		/// Registers the same two triggers as the other blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The local hides the field for the rest of the method.
			UnityEngine.CapsuleCollider CapsuleColliderIn = this.CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			// Destroyed colliders also compare equal to null here.
			if ((CapsuleColliderIn == null))
			{
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// No options argument, so Unity's default of RequireReceiver applies, and a broadcast
			// that finds no matching method is logged as an error by Unity.
			CapsuleColliderIn.BroadcastMessage(((string)(methodNameIn.Value)), (parameterIn.Value));
			methodNameOut.Value = methodNameIn.Value;
			// The same parameter reference goes out, so a block reading parameterOut sees the
			// object the receivers were given.
			parameterOut.Value = parameterIn.Value;
			result.Value = CapsuleColliderIn;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// CapsuleCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - CapsuleCollider Instance (CapsuleCollider)
	///  - methodName (String)
	/// 
	/// Output parameters:
	///  - methodName (String)
	/// </summary>
	[global::System.ObsoleteAttribute()]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CapsuleCollider.BroadcastMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class CapsuleColliderBroadcastMessageDo2 : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Target collider for a broadcast with no argument.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		/// <summary>
		/// Gets the collider back, since BroadcastMessage returns nothing.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		public CapsuleColliderBroadcastMessageDo2()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error" for In to use.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// The shadowing local is the cast component; the field is read only through this.
			UnityEngine.CapsuleCollider CapsuleColliderIn = this.CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if ((CapsuleColliderIn == null))
			{
				// Fixed message, written just before the "Error" trigger.
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Calls only methods of this name that take no argument or an optional one, on the
			// GameObject and its children, with the default RequireReceiver option.
			CapsuleColliderIn.BroadcastMessage(((string)(methodNameIn.Value)));
			methodNameOut.Value = methodNameIn.Value;
			// Written last before the trigger, so downstream blocks see this run's collider.
			result.Value = CapsuleColliderIn;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// CapsuleCollider.BroadcastMessage()
	/// 
	/// Input parameters:
	///  - CapsuleCollider Instance (CapsuleCollider)
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// 
	/// Output parameters:
	///  - methodName (String)
	///  - options (SendMessageOptions)
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CapsuleCollider.BroadcastMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[global::System.ObsoleteAttribute()]
	public class CapsuleColliderBroadcastMessageDo3 : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Target collider; any other type or null takes the "Error" path.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable methodNameOut;
		
		/// <summary>
		/// Must hold a boxed SendMessageOptions; it is unboxed when the broadcast is made.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable optionsIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable optionsOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		public CapsuleColliderBroadcastMessageDo3()
		{
		}
		
		/// <summary>
		/// Same trigger registration as the other blocks.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Local shadows the field; later lines use the cast result.
			UnityEngine.CapsuleCollider CapsuleColliderIn = this.CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if ((CapsuleColliderIn == null))
			{
				// Set before "Error" so the handler can read it.
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Broadcasts to the GameObject and its children. DontRequireReceiver suppresses
			// Unity's error when none of them has the method.
			CapsuleColliderIn.BroadcastMessage(((string)(methodNameIn.Value)), ((UnityEngine.SendMessageOptions)(optionsIn.Value)));
			methodNameOut.Value = methodNameIn.Value;
			// Options go out unchanged for reuse by later blocks.
			optionsOut.Value = optionsIn.Value;
			result.Value = CapsuleColliderIn;
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// CapsuleCollider.GetInstanceID()
	/// 
	/// Input parameters:
	///  - CapsuleCollider Instance (CapsuleCollider)
	/// 
	/// Output parameters:
	///  - result (Int32)
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
	[global::System.ObsoleteAttribute()]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute(@"CapsuleCollider.GetInstanceID()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)

Output parameters:
 - result (Int32)
")]
	public class CapsuleColliderGetInstanceIDDo : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Collider whose id is read; a wrong type or destroyed object leads to "Error".
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// Receives a boxed int, unlike the message blocks, where this slot holds the collider.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable result;
		
		public CapsuleColliderGetInstanceIDDo()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Shadows the field; the cast component is used below.
			UnityEngine.CapsuleCollider CapsuleColliderIn = this.CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
			if ((CapsuleColliderIn == null))
			{
				// Set before "Error"; result keeps its earlier value on this path.
				errorMessage.Value = "CapsuleCollider Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The id belongs to this collider component, not to its GameObject, so two colliders
			// on the same GameObject give different values.
			result.Value = CapsuleColliderIn.GetInstanceID();
			ActivateTrigger();
		}
	}
	
	/// <summary>
	/// Return isGrounded (Boolean) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("isGrounded", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return isGrounded (Boolean) property of CharacterController")]
	public class CharacterControllerisGroundedGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller to read from; the as cast turns any other type into null.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Receives the Boolean from isGrounded; it is left unchanged when the controller is null.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable isgroundedOut;
		
		/// <summary>
		/// Set only on the null path, with a text that differs from the CapsuleCollider blocks'
		/// message.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllerisGroundedGet()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error"; In activates "Error" by name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Compared with the not-null flag below. In the else branch that flag is already true,
			// so the comparison holds every time and the read always takes place there.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_isGrounded = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			// Unity's overloaded inequality is used, so a destroyed controller also gives false.
			bool CharacterController_isGroundedNotNULL = (CharacterController_isGrounded != null);
			if ((CharacterController_isGroundedNotNULL == false))
			{
				// There is no return here; the else branch alone keeps the property read away from
				// a null controller.
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_isGroundedNotNULL == expected))
				{
					// isGrounded tells whether the controller touched the ground during its last
					// Move call, so it reflects the most recent move, not a fresh ground test.
					isgroundedOut.Value = CharacterController_isGrounded.isGrounded;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Return velocity (Vector3) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("velocity", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return velocity (Vector3) property of CharacterController")]
	public class CharacterControllervelocityGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose velocity is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Receives a boxed Vector3.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable velocityOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllervelocityGet()
		{
		}
		
		/// <summary>
		/// Registers the usual trigger pair.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Always equal to the not-null flag inside the else branch, so the inner test passes
			// every time it is reached.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_velocity = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_velocityNotNULL = (CharacterController_velocity != null);
			// A null, destroyed or mistyped controller leads here, leaving velocityOut unchanged.
			if ((CharacterController_velocityNotNULL == false))
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_velocityNotNULL == expected))
				{
					// Vector3 is a struct, so the slot holds a boxed snapshot of the value; later
					// movement of the controller does not change it.
					velocityOut.Value = CharacterController_velocity.velocity;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Return collisionFlags (CollisionFlags) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("collisionFlags", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return collisionFlags (CollisionFlags) property of CharacterController")]
	public class CharacterControllercollisionFlagsGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose collision flags are read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Receives a boxed CollisionFlags value.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable collisionflagsOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllercollisionFlagsGet()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Matches the not-null flag inside the else branch, so the read is never skipped
			// there.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_collisionFlags = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_collisionFlagsNotNULL = (CharacterController_collisionFlags != null);
			if ((CharacterController_collisionFlagsNotNULL == false))
			{
				// On this path collisionflagsOut keeps its earlier value.
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_collisionFlagsNotNULL == expected))
				{
					// CollisionFlags is a flags enum set by the last Move call. For example,
					// touching the ground and a wall at once gives Below combined with Sides, and
					// no contact gives None.
					collisionflagsOut.Value = CharacterController_collisionFlags.collisionFlags;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Return radius (Single) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("radius", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return radius (Single) property of CharacterController")]
	public class CharacterControllerradiusGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose radius is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Receives the radius as a boxed float.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable radiusOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllerradiusGet()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Equals the not-null flag once the else branch is entered, so the inner test always
			// passes there.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_radius = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_radiusNotNULL = (CharacterController_radius != null);
			if ((CharacterController_radiusNotNULL == false))
			{
				// Fixed text for the null case; radiusOut is not touched.
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_radiusNotNULL == expected))
				{
					// Reads the capsule radius as stored on the controller, in the controller's
					// own units before any transform scale.
					radiusOut.Value = CharacterController_radius.radius;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Sets radius (Single) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("radius", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets radius (Single) property of CharacterController")]
	public class CharacterControllerradiusSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller to modify; a null, destroyed or mistyped value leads to "Error".
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Unboxed to float, so it must hold a boxed Single. For example, 0.5f works, but a boxed
		/// double 0.5 or int 1 throws InvalidCastException, and null throws NullReferenceException,
		/// before the property is touched.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable radiusIn;
		
		/// <summary>
		/// Receives the same controller after the change, for chaining into further blocks.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllerradiusSet()
		{
		}
		
		/// <summary>
		/// Registers the trigger pair that In uses.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Always matches the not-null flag inside the else branch.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_radius = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_radiusNotNULL = (CharacterController_radius != null);
			if ((CharacterController_radiusNotNULL == false))
			{
				// The property is left as it was on this path.
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_radiusNotNULL == expected))
				{
					// The new radius applies to the capsule used by later Move calls on this
					// controller.
					CharacterController_radius.radius = ((float)(radiusIn.Value));
					// Written after the assignment, so a later block always gets the controller
					// with the new radius.
					CharacterControllerOut.Value = CharacterController_radius;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Return height (Single) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("height", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return height (Single) property of CharacterController")]
	public class CharacterControllerheightGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose height is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Receives the height as a boxed float.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable heightOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllerheightGet()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Equals the not-null flag inside the else branch, so the read happens every time that
			// branch runs.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_height = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_heightNotNULL = (CharacterController_height != null);
			if ((CharacterController_heightNotNULL == false))
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_heightNotNULL == expected))
				{
					// Reads the stored capsule height of the controller.
					heightOut.Value = CharacterController_height.height;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Sets height (Single) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("height", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets height (Single) property of CharacterController")]
	public class CharacterControllerheightSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller to resize; a null, destroyed or mistyped value goes to "Error".
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Must hold a boxed Single. For example, 2f works, while a boxed int 2 throws
		/// InvalidCastException before the assignment.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable heightIn;
		
		/// <summary>
		/// Gets the modified controller for later blocks.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllerheightSet()
		{
		}
		
		/// <summary>
		/// Registers the two triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Matches the not-null flag in the else branch, so the inner test never fails there.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_height = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_heightNotNULL = (CharacterController_height != null);
			if ((CharacterController_heightNotNULL == false))
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_heightNotNULL == expected))
				{
					// The new height takes effect for later movement of this controller.
					CharacterController_height.height = ((float)(heightIn.Value));
					// Set after the change, so chained blocks see the updated height.
					CharacterControllerOut.Value = CharacterController_height;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Return center (Vector3) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("center", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return center (Vector3) property of CharacterController")]
	public class CharacterControllercenterGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose center offset is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Receives a boxed Vector3 copy of the center.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable centerOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllercenterGet()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Always equal to the not-null flag inside the else branch.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_center = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_centerNotNULL = (CharacterController_center != null);
			if ((CharacterController_centerNotNULL == false))
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_centerNotNULL == expected))
				{
					// center is an offset in the controller's local space. A value of (0, 1, 0),
					// for example, places the capsule one unit above the transform's origin.
					centerOut.Value = CharacterController_center.center;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Sets center (Vector3) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("center", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets center (Vector3) property of CharacterController")]
	public class CharacterControllercenterSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose center is changed.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Unboxed to Vector3, so it must hold a boxed Vector3; null throws NullReferenceException
		/// and any other type throws InvalidCastException.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable centerIn;
		
		/// <summary>
		/// Receives the controller after its center has been moved.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllercenterSet()
		{
		}
		
		/// <summary>
		/// Registers the trigger pair.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Matches the not-null flag inside the else branch, so the assignment always runs
			// there.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_center = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_centerNotNULL = (CharacterController_center != null);
			if ((CharacterController_centerNotNULL == false))
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_centerNotNULL == expected))
				{
					// The struct value is copied into the controller, so later changes to the
					// Vector3 held in centerIn do not move the capsule again.
					CharacterController_center.center = ((UnityEngine.Vector3)(centerIn.Value));
					// Set after the assignment, so chained blocks get the moved capsule.
					CharacterControllerOut.Value = CharacterController_center;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Return slopeLimit (Single) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("slopeLimit", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return slopeLimit (Single) property of CharacterController")]
	public class CharacterControllerslopeLimitGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose slope limit is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Receives the limit as a boxed float, in degrees.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable slopelimitOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllerslopeLimitGet()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Equals the not-null flag once the else branch is entered.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_slopeLimit = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_slopeLimitNotNULL = (CharacterController_slopeLimit != null);
			if ((CharacterController_slopeLimitNotNULL == false))
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_slopeLimitNotNULL == expected))
				{
					// Slopes steeper than this angle in degrees are treated by the controller as
					// walls it cannot climb.
					slopelimitOut.Value = CharacterController_slopeLimit.slopeLimit;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Sets slopeLimit (Single) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("slopeLimit", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets slopeLimit (Single) property of CharacterController")]
	public class CharacterControllerslopeLimitSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose slope limit is changed.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Must hold a boxed Single angle in degrees. For example, 45f works, while a boxed int 45
		/// throws InvalidCastException.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable slopeLimitIn;
		
		/// <summary>
		/// Receives the controller once the new limit is set.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllerslopeLimitSet()
		{
		}
		
		/// <summary>
		/// Registers the usual two triggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Matches the not-null flag inside the else branch, so the assignment is never skipped
			// there.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_slopeLimit = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_slopeLimitNotNULL = (CharacterController_slopeLimit != null);
			if ((CharacterController_slopeLimitNotNULL == false))
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_slopeLimitNotNULL == expected))
				{
					// The new limit affects later Move calls on this controller, not any movement
					// already done.
					CharacterController_slopeLimit.slopeLimit = ((float)(slopeLimitIn.Value));
					// Passed on after the change so that chained blocks see the new limit.
					CharacterControllerOut.Value = CharacterController_slopeLimit;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Return stepOffset (Single) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("stepOffset", "UnityEngine/CharacterController", ParentName = "CharacterController Get")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return stepOffset (Single) property of CharacterController")]
	public class CharacterControllerstepOffsetGet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose step offset is read.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Receives the step height as a boxed float.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable stepoffsetOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllerstepOffsetGet()
		{
		}
		
		/// <summary>
		/// Registers "Exit" and "Error".
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Always equal to the not-null flag within the else branch.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_stepOffset = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_stepOffsetNotNULL = (CharacterController_stepOffset != null);
			if ((CharacterController_stepOffsetNotNULL == false))
			{
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_stepOffsetNotNULL == expected))
				{
					// Reads the largest step height the controller climbs over without treating it
					// as a wall.
					stepoffsetOut.Value = CharacterController_stepOffset.stepOffset;
					ActivateTrigger();
				}
			}
		}
	}
	
	/// <summary>
	/// Sets stepOffset (Single) property of CharacterController
	/// </summary>
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("stepOffset", "UnityEngine/CharacterController", ParentName = "CharacterController Set")]
	[global::Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets stepOffset (Single) property of CharacterController")]
	public class CharacterControllerstepOffsetSet : global::Obvobex.Elrivik.Runtime.LogicBlock
	{
		
		/// <summary>
		/// Controller whose step offset is changed; a null, destroyed or mistyped value takes the
		/// "Error" path.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerIn;
		
		/// <summary>
		/// Unboxed to float. For example, 0.3f is accepted, but a boxed double 0.3 throws
		/// InvalidCastException before the property changes.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable stepOffsetIn;
		
		/// <summary>
		/// Receives the modified controller for later blocks.
		/// </summary>
		public global::Obvobex.Elrivik.Runtime.Variable CharacterControllerOut;
		
		public global::Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		public CharacterControllerstepOffsetSet()
		{
		}
		
		/// <summary>
		/// Registers the trigger pair used by In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[global::Obvobex.Elrivik.Runtime.EntryTriggerAttribute()]
		public void In()
		{
			// Matches the not-null flag inside the else branch, so the inner check always passes
			// there.
			bool expected = true;
			UnityEngine.CharacterController CharacterController_stepOffset = this.CharacterControllerIn.Value as UnityEngine.CharacterController;
			bool CharacterController_stepOffsetNotNULL = (CharacterController_stepOffset != null);
			if ((CharacterController_stepOffsetNotNULL == false))
			{
				// The step offset keeps its old value on this path, and the output slot is not
				// written.
				errorMessage.Value = "CharacterController is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if ((CharacterController_stepOffsetNotNULL == expected))
				{
					// The new step height applies to later Move calls on this controller.
					CharacterController_stepOffset.stepOffset = ((float)(stepOffsetIn.Value));
					// Written after the assignment, so blocks run from the success trigger see the
					// updated controller.
					CharacterControllerOut.Value = CharacterController_stepOffset;
					ActivateTrigger();
				}
			}
		}
	}
}
