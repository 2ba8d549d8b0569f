/*
 * Wraps methods that an AudioListener inherits from Component and Object as visual logic blocks,
 * one class per Unity overload. Each block's OnInitializeDefaultData registers the named output
 * triggers it can fire. Its In method, marked EntryTrigger, reads the instance and argument
 * Variables, invokes the Unity method, writes result, copies each argument to its matching Out
 * Variable and then fires a trigger. Apart from CompareTag, every block first sends a missing or
 * non-AudioListener instance to Error with a fixed message. The Variables are the only state a
 * block shares with the rest of its graph. Every class carries System.Obsolete, so any code that
 * references one gets a compiler warning.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Returns every component of the given type on the listener's GameObject and its descendants;
	/// includeInactive decides whether components on inactive children are included.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.GetComponentsInChildren()

Input parameters:
 - AudioListener Instance (AudioListener)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
	[VisualLogicBlock ( "GetComponentsInChildren", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerGetComponentsInChildrenDo1 : LogicBlock
	{
		/// <summary>
		/// Slot holding the instance to act on; In sends null, or a value of any other type, to the
		/// Error trigger.
		/// </summary>
		public Variable AudioListenerIn;
		/// <summary>
		/// Written only when the instance check fails, with a fixed text; on success it keeps
		/// whatever value it already had.
		/// </summary>
		public Variable errorMessage;
		
		
		
		/// <summary>
		/// Each argument has an In slot that In reads and an Out slot that gets the same value, but
		/// only after the Unity call has returned.
		/// </summary>
		public Variable tIn;
		public Variable tOut;
		public Variable includeInactiveIn;
		public Variable includeInactiveOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// The guard in In names Error explicitly, while the success path uses the
			// parameterless ActivateTrigger call.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
                // The as cast gives null both for a null Value and for an object of another type,
                // so one check covers both; Unity's overloaded == also treats a destroyed listener
                // as null.
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				
			// includeInactiveIn must hold a boxed bool, because unboxing null or another type
			// throws; the exception leaves every output and trigger untouched. tIn is cast rather
			// than converted, so a string holding a type name throws InvalidCastException.
			result.Value=localAudioListenerIn.GetComponentsInChildren((System.Type)tIn.Value, (System.Boolean)includeInactiveIn.Value);
			 // Copied only after the call succeeds, so downstream blocks can read back the exact
			 // arguments that were used.
			 tOut.Value = tIn.Value;
			
			 includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Like the block above, but it searches only the listener's own GameObject; result receives a
	/// Component[] of the matches.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.GetComponents()

Input parameters:
 - AudioListener Instance (AudioListener)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
	[VisualLogicBlock ( "GetComponents", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerGetComponentsDo : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable errorMessage;
		
		
		
		public Variable typeIn;
		public Variable typeOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				
			// typeIn is cast, not converted, so a null Value reaches Unity as a null Type.
			result.Value=localAudioListenerIn.GetComponents((System.Type)typeIn.Value);
			 typeOut.Value = typeIn.Value;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Compares the GameObject's tag with tagIn and branches on the answer instead of on success or
	/// error, so it registers TRUE and FALSE in place of Exit and Error.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.CompareTag()

Input parameters:
 - AudioListener Instance (AudioListener)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	[VisualLogicBlock ( "CompareTag", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerCompareTagDo : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable errorMessage;
		
		
		
		public Variable tagIn;
		public Variable tagOut;
		
		/// <summary>
		/// Holds the boxed bool from CompareTag; In reads it back to choose the branch.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
                // Direct cast with no null guard and no Error trigger, so errorMessage is never
                // written here; a Value of another type throws InvalidCastException at this cast.
                var localAudioListenerIn		= (UnityEngine.AudioListener)AudioListenerIn.Value;
				
			result.Value=localAudioListenerIn.CompareTag((System.String)tagIn.Value);
			 tagOut.Value = tagIn.Value;
			
			// The true branch uses the parameterless ActivateTrigger and the false branch names
			// FALSE. For example, tagIn "Player" on a GameObject tagged "Player" stores true and
			// takes the first branch.
			if((bool)result.Value) { ActivateTrigger(); } else { ActivateTrigger("FALSE"); }
		}
	}

	/// <summary>
	/// Calls the named method on every MonoBehaviour of the listener's GameObject and of each
	/// ancestor, passing value and applying options.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock ( "SendMessageUpwards", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerSendMessageUpwardsDo : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable errorMessage;
		
		
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		
		public Variable valueIn;
		public Variable valueOut;
		
		public Variable optionsIn;
		public Variable optionsOut;
		
		/// <summary>
		/// SendMessageUpwards returns nothing, so this slot receives the listener itself once the
		/// call has finished.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// optionsIn is unboxed to int and then converted to SendMessageOptions; a boxed
				// SendMessageOptions also unboxes, because its underlying type is int. For
				// example, 1 becomes DontRequireReceiver, and 0 becomes RequireReceiver, under
				// which Unity logs an error when no receiver handles the method.
				localAudioListenerIn.SendMessageUpwards((System.String)methodNameIn.Value,(System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)(int)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			 valueOut.Value = valueIn.Value;
			
			 optionsOut.Value = optionsIn.Value;
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// The same upward dispatch with a value but no options argument, so the overload's own default
	/// options apply.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock ( "SendMessageUpwards", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable AudioListenerIn;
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

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// valueIn is passed as object, so null or any boxed value is accepted; only the
				// string cast of methodNameIn can throw at this point.
				localAudioListenerIn.SendMessageUpwards((System.String)methodNameIn.Value,(System.Object)valueIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			 valueOut.Value = valueIn.Value;
			
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Upward dispatch with only a method name; the receivers get no argument.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock ( "SendMessageUpwards", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerSendMessageUpwardsDo2 : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable errorMessage;
		
		
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// A null methodNameIn passes the cast and reaches Unity as a null string; a
				// non-string value throws before any receiver runs.
				localAudioListenerIn.SendMessageUpwards((System.String)methodNameIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Upward dispatch with a method name and options but no value.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock ( "SendMessageUpwards", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerSendMessageUpwardsDo3 : LogicBlock
	{
		public Variable AudioListenerIn;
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

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// Same int-then-enum conversion as the three-argument overload; a boxed long or
				// float in optionsIn throws InvalidCastException before SendMessageUpwards runs.
				localAudioListenerIn.SendMessageUpwards((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)(int)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			 optionsOut.Value = optionsIn.Value;
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Calls the named method on every MonoBehaviour attached to the listener's own GameObject
	/// only, passing value and applying options.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock ( "SendMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerSendMessageDo : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable errorMessage;
		
		
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		
		public Variable valueIn;
		public Variable valueOut;
		
		public Variable optionsIn;
		public Variable optionsOut;
		
		/// <summary>
		/// Receives the listener, not a return value, since SendMessage returns void.
		/// </summary>
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// The receivers run synchronously inside this call, so any Variables they change
				// are already updated when the Out slots below are written.
				localAudioListenerIn.SendMessage((System.String)methodNameIn.Value,(System.Object)valueIn.Value, (UnityEngine.SendMessageOptions)(int)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			 valueOut.Value = valueIn.Value;
			
			 optionsOut.Value = optionsIn.Value;
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// SendMessage with a value, using the overload's default options.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[VisualLogicBlock ( "SendMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerSendMessageDo1 : LogicBlock
	{
		public Variable AudioListenerIn;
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

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// Any exception from a receiver propagates out of In, so no echo, no result and no
				// trigger follow.
				localAudioListenerIn.SendMessage((System.String)methodNameIn.Value,(System.Object)valueIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			 valueOut.Value = valueIn.Value;
			
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// SendMessage with only a method name, so the receivers get no argument.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock ( "SendMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerSendMessageDo2 : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable errorMessage;
		
		
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// A methodNameIn that holds something other than a string throws at this cast, and
				// no trigger fires.
				localAudioListenerIn.SendMessage((System.String)methodNameIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// SendMessage with a method name and options but no value.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock ( "SendMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerSendMessageDo3 : LogicBlock
	{
		public Variable AudioListenerIn;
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

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// optionsIn must unbox to int; a SendMessageOptions value stored in the slot also
				// works, because the enum's underlying type is int.
				localAudioListenerIn.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)(int)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			 optionsOut.Value = optionsIn.Value;
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Calls the named method on every MonoBehaviour of the listener's GameObject and of all its
	/// descendants, passing parameter and applying options; its slots are named parameter where the
	/// SendMessage blocks use value.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock ( "BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerBroadcastMessageDo : LogicBlock
	{
		public Variable AudioListenerIn;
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

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// optionsIn goes through the same int-to-enum conversion as in the SendMessage
				// blocks; parameterIn is passed on unchanged as object.
				localAudioListenerIn.BroadcastMessage((System.String)methodNameIn.Value,(System.Object)parameterIn.Value, (UnityEngine.SendMessageOptions)(int)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			 parameterOut.Value = parameterIn.Value;
			
			 optionsOut.Value = optionsIn.Value;
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Broadcast with a parameter, using the overload's default options.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	[VisualLogicBlock ( "BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerBroadcastMessageDo1 : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable errorMessage;
		
		
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		
		public Variable parameterIn;
		public Variable parameterOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// Receivers across the whole subtree run before this call returns, so the echoes
				// and result below are written only after all of them have finished.
				localAudioListenerIn.BroadcastMessage((System.String)methodNameIn.Value,(System.Object)parameterIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			 parameterOut.Value = parameterIn.Value;
			
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Broadcast with only a method name, so the receivers get no argument.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	[VisualLogicBlock ( "BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerBroadcastMessageDo2 : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable errorMessage;
		
		
		
		public Variable methodNameIn;
		public Variable methodNameOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// The method name is the only input that is cast here, so a wrong type in
				// methodNameIn is the only cast failure this block can hit after the guard.
				localAudioListenerIn.BroadcastMessage((System.String)methodNameIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Broadcast with a method name and options but no parameter.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlock ( "BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerBroadcastMessageDo3 : LogicBlock
	{
		public Variable AudioListenerIn;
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

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				// A missing optionsIn Value throws while unboxing, before the broadcast starts.
				localAudioListenerIn.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)(int)optionsIn.Value);
			 methodNameOut.Value = methodNameIn.Value;
			
			 optionsOut.Value = optionsIn.Value;
			result.Value=localAudioListenerIn;
			ActivateTrigger();
		}
	}

	/// <summary>
	/// Returns the listener's Object instance id; there are no arguments, so there are no echo
	/// slots.
	/// </summary>
	[VisualLogicBlockDescription ( @"AudioListener.GetInstanceID()

Input parameters:
 - AudioListener Instance (AudioListener)

Output parameters:
 - result (Int32)
")]
	[VisualLogicBlock ( "GetInstanceID", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do" )]
	[System.Obsolete]
	public class AudioListenerGetInstanceIDDo : LogicBlock
	{
		public Variable AudioListenerIn;
		public Variable errorMessage;
		
		
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
                var localAudioListenerIn		= AudioListenerIn.Value as UnityEngine.AudioListener;
                if (localAudioListenerIn == null) { errorMessage.Value = "AudioListener Instance is NULL" ; ActivateTrigger("Error"); return; }
				
			// The int is boxed into result; it is unique among loaded objects but can differ
			// between runs, so it identifies the listener only during the current session.
			result.Value=localAudioListenerIn.GetInstanceID();
			// Reached only when the guard passes, so on this path errorMessage keeps its earlier
			// value.
			ActivateTrigger();
		}
	}
}
