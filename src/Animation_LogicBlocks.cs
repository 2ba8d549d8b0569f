/*
 * Exposes Unity's component messaging calls and GetInstanceID on an Animation as graph blocks, one
 * class per overload, each marked Obsolete so C# code that references it gets a compiler warning.
 * Each In casts AnimationIn with as; a null or non-Animation value writes a fixed message to
 * errorMessage, fires Error and returns before any call is made. On success the block invokes the
 * Unity method, copies each input argument to its matching Out Variable and, in the messaging
 * blocks, puts the Animation itself in result. Inputs are cast from object, so a wrongly typed
 * argument throws rather than reaching Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{	
	// ---------------------- SendMessageUpwards() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"SendMessageUpwards()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)

Output parameters:
 - methodName (String)
" + @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationSendMessageUpwardsDo2:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		/// <summary>
		/// Receives the Animation instance rather than a return value, since SendMessageUpwards
		/// returns nothing.
		/// </summary>
		public Variable result;
		
		
		public AnimationSendMessageUpwardsDo2()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			// The as cast turns both a null input and a non-Animation object into null. Because
			// the local has a Unity object type, this comparison uses Unity's overloaded ==, so a
			// destroyed Animation also takes this branch.
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				// Returning here skips the call and leaves every output Variable with its earlier
				// value.
				return;
			}
			
	
			// SendMessageUpwards invokes the named method on the MonoBehaviours of this GameObject
			// and of each ancestor; without an options argument Unity requires a receiver and logs
			// an error when none handles it.
			AnimationIn.SendMessageUpwards((System.String)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- SendMessageUpwards() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"SendMessageUpwards()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationSendMessageUpwardsDo3:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		/// <summary>
		/// Must hold a boxed int or an int-backed enum, because In unboxes it to int before
		/// converting to SendMessageOptions.
		/// </summary>
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		
		public AnimationSendMessageUpwardsDo3()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			// The double cast first unboxes to int and then converts to the enum, so any int
			// passes the cast; a null optionsIn throws NullReferenceException during the unboxing.
			AnimationIn.SendMessageUpwards((System.String)methodNameIn.Value ,(UnityEngine.SendMessageOptions)(int)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			// Echoes the original boxed value, not the converted enum.
			optionsOut.Value = optionsIn.Value;
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- SendMessage() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"SendMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationSendMessageDo:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		/// <summary>
		/// Forwarded as object, so the cast accepts any value, including null.
		/// </summary>
		public Variable valueIn;
		public Variable valueOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		
		public AnimationSendMessageDo()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			// SendMessage targets only the MonoBehaviours on this Animation's own GameObject,
			// unlike the Upwards and Broadcast variants, which also reach other objects in the
			// hierarchy.
			AnimationIn.SendMessage((System.String)methodNameIn.Value ,(System.Object)valueIn.Value ,(UnityEngine.SendMessageOptions)(int)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- SendMessage() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"SendMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationSendMessageDo1:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable valueIn;
		public Variable valueOut;
		public Variable result;
		
		
		public AnimationSendMessageDo1()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			// This overload has no options argument, so Unity applies its default of requiring a
			// receiver.
			AnimationIn.SendMessage((System.String)methodNameIn.Value ,(System.Object)valueIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			// valueOut gets the same reference as valueIn, so a receiver that mutates a
			// reference-type argument also changes what valueOut exposes.
			valueOut.Value = valueIn.Value;
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- SendMessage() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"SendMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)

Output parameters:
 - methodName (String)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationSendMessageDo2:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		
		
		public AnimationSendMessageDo2()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			// The string cast lets null through, but a non-string methodNameIn throws
			// InvalidCastException after the instance check has passed, so that failure never
			// reaches the Error trigger.
			AnimationIn.SendMessage((System.String)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- SendMessage() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"SendMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationSendMessageDo3:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		
		public AnimationSendMessageDo3()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			// Same int-then-enum conversion as the other options blocks: an optionsIn holding 0
			// becomes RequireReceiver and 1 becomes DontRequireReceiver.
			AnimationIn.SendMessage((System.String)methodNameIn.Value ,(UnityEngine.SendMessageOptions)(int)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- BroadcastMessage() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"BroadcastMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationBroadcastMessageDo:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		/// <summary>
		/// Forwarded unchanged as object; parameterOut receives the same reference after the call.
		/// </summary>
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		
		public AnimationBroadcastMessageDo()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			// BroadcastMessage calls the named method on the MonoBehaviours of this GameObject and
			// of all its children, passing parameterIn as the argument.
			AnimationIn.BroadcastMessage((System.String)methodNameIn.Value ,(System.Object)parameterIn.Value ,(UnityEngine.SendMessageOptions)(int)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- BroadcastMessage() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"BroadcastMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationBroadcastMessageDo1:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable parameterIn;
		public Variable parameterOut;
		public Variable result;
		
		
		public AnimationBroadcastMessageDo1()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			// Two-argument overload, so the parameter is sent with Unity's default options.
			AnimationIn.BroadcastMessage((System.String)methodNameIn.Value ,(System.Object)parameterIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			// result holds the component itself, the same reference that was read from
			// AnimationIn.
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- BroadcastMessage() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"BroadcastMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)

Output parameters:
 - methodName (String)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationBroadcastMessageDo2:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		public Variable result;
		
		
		public AnimationBroadcastMessageDo2()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			// Sends only the method name down the hierarchy; a null methodNameIn passes the string
			// cast and reaches Unity as a null name.
			AnimationIn.BroadcastMessage((System.String)methodNameIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- BroadcastMessage() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"BroadcastMessage()

Input parameters:
 - Animation Instance (Animation)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationBroadcastMessageDo3:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		public Variable methodNameIn;
		public Variable methodNameOut;
		/// <summary>
		/// Converted through int like the other options inputs; a boxed SendMessageOptions also
		/// unboxes to int, because the enum's underlying type is int.
		/// </summary>
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;
		
		
		public AnimationBroadcastMessageDo3()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			AnimationIn.BroadcastMessage((System.String)methodNameIn.Value ,(UnityEngine.SendMessageOptions)(int)optionsIn.Value );
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = AnimationIn;
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
	
	// ---------------------- GetInstanceID() ------------------------------
	[VisualLogicBlockDescriptionAttribute(@"Animation." + @"GetInstanceID()

Input parameters:
 - Animation Instance (Animation)

Output parameters:
 - result (Int32)
" +  @"")]
	[Obsolete]
	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Animation", ParentName="[Inherited] Animation Do")]
	public class AnimationGetInstanceIDDo:LogicBlock
	{
		public Variable AnimationIn;
		public Variable errorMessage;
		/// <summary>
		/// Holds a boxed Int32 instance id, unlike the messaging blocks, where result holds the
		/// Animation.
		/// </summary>
		public Variable result;
		
		
		public AnimationGetInstanceIDDo()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			// In activates Error only from the null-instance check below.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.Animation AnimationIn = this.AnimationIn.Value as UnityEngine.Animation;
			if(AnimationIn == null)
			{
				errorMessage.Value = "Animation Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
	
			// GetInstanceID already returns an int, so the Int32 cast leaves the value unchanged;
			// two runs that read the same Animation object store the same number.
			result.Value = (System.Int32)AnimationIn.GetInstanceID();
			ActivateTrigger();
		}
	}
	// ------------------------- END -------------------------------------
}
