/*
 * Exposes GUITexture's messaging calls (SendMessageUpwards, SendMessage and BroadcastMessage, each
 * in overloads with or without a value and options) and GetInstanceID as visual logic blocks built
 * on LogicBlock. Every block runs the same path through its In entry. It reads the instance from
 * GUITextureIn and sends a missing or wrong-typed instance to the Error trigger with a message.
 * Otherwise it casts the other input Variables to the Unity parameter types, makes the call,
 * echoes the inputs to the matching output Variables, stores a result and fires the argument-less
 * trigger. The blocks share no state; each keeps its own Variables between runs.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Methods

	#region SendMessageUpwards

/// <summary>
/// Block : Unity.GUITextureSendMessageUpwardsDo1
/// Icon :
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute(@"GUITexture.SendMessageUpwards()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[VisualLogicBlockAttribute ( "SendMessageUpwards", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
public class GUITextureSendMessageUpwardsDo1 : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Written only on the failure path with the fixed text below; a successful run never clears
	/// it, so after a failure followed by a success it still holds the old message.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;

	// value
	public Variable valueIn;

	// value
	public Variable valueOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	/// <summary>
	/// Registers the Exit and Error triggers; the string "Error" here must match the one passed to
	/// ActivateTrigger in In, so renaming it in only one place breaks the error route.
	/// </summary>
	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// The single entry of the block: each run ends either on Error with no Unity call, or after
	/// sending methodName with value to the GameObject and its ancestors and firing the default
	/// trigger.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// The as cast gives null for an unset value or any object that is not a GUITexture, and
		// UnityEngine.Object's overloaded == also reports a destroyed GUITexture as null, so all
		// three cases land here.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			// The message is set before the trigger fires so blocks reached through Error can
			// already read it.
			ActivateTrigger("Error");
			// Returning skips the send, the echoes and the default trigger, so methodNameOut,
			// valueOut and result keep what an earlier run left in them.
			return;
		}

		// Execute action(s)
		localGUITextureIn.SendMessageUpwards(((System.String) methodNameIn.Value), ((System.Object) valueIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;
		// Echoes run only after the send returns, so a cast that throws while the arguments are
		// built, for example methodNameIn holding an int, leaves them untouched; result then
		// receives the instance itself because SendMessageUpwards returns nothing.
		valueOut.Value = valueIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region SendMessageUpwards

/// <summary>
/// Block : Unity.GUITextureSendMessageUpwardsDo2
/// Icon :
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute(@"GUITexture.SendMessageUpwards()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
[VisualLogicBlockAttribute ( "SendMessageUpwards", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
public class GUITextureSendMessageUpwardsDo2 : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Same contract as in the value variant: filled only when the instance check fails.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for the name-only upward send; methodNameIn is the only argument, and a null there
	/// passes the string cast unchanged and is handed to Unity as is.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// The instance is checked before methodNameIn is cast, so a run with no instance always
		// reports the null message, even if methodNameIn holds a non-string.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			// Stops here on failure; methodNameOut and result are not written.
			return;
		}

		// Execute action(s)
		localGUITextureIn.SendMessageUpwards(((System.String) methodNameIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region SendMessageUpwards

/// <summary>
/// Block : Unity.GUITextureSendMessageUpwardsDo3
/// Icon :
/// </summary>
[VisualLogicBlockAttribute ( "SendMessageUpwards", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute(@"GUITexture.SendMessageUpwards()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
public class GUITextureSendMessageUpwardsDo3 : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Holds the null-instance message; it goes stale after a later successful run.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;

	// options
	public Variable optionsIn;

	// options
	public Variable optionsOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		// Error is registered by the same name In uses on the null-instance path.
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for the upward send that takes SendMessageOptions in place of a value.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// Runs before optionsIn is unboxed, so a missing instance is reported ahead of a bad
		// options value.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Execute action(s)
		localGUITextureIn.SendMessageUpwards(((System.String) methodNameIn.Value), ((SendMessageOptions) (int) optionsIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;
		// optionsIn is unboxed to int before the enum cast in the call, so it must hold a boxed
		// int, and a null there throws at that point; with 1 the call gets
		// SendMessageOptions.DontRequireReceiver, with 0 RequireReceiver. optionsOut gets the
		// original boxed value, not the converted enum.
		optionsOut.Value = optionsIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region SendMessage

/// <summary>
/// Block : Unity.GUITextureSendMessageDo
/// Icon :
/// </summary>
[VisualLogicBlockAttribute ( "SendMessage", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute(@"GUITexture.SendMessage()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
public class GUITextureSendMessageDo : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Set to the null-instance text only on failure.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;

	// value
	public Variable valueIn;

	// value
	public Variable valueOut;

	// options
	public Variable optionsIn;

	// options
	public Variable optionsOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for the fullest SendMessage form: name, value and options all come from inputs;
	/// valueIn is cast to object, which cannot fail, so any value including null is passed through.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// Same guard as the other blocks, and the only branch in this method.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			// Returning keeps the SendMessage call and all three echoes from running.
			return;
		}

		// Execute action(s)
		localGUITextureIn.SendMessage(((System.String) methodNameIn.Value), ((System.Object) valueIn.Value), ((SendMessageOptions) (int) optionsIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;
		// SendMessage reaches only the components on this GameObject; the echoes that follow are
		// written after it returns.
		valueOut.Value = valueIn.Value;
		// Like the options upward block, the raw input is echoed rather than the
		// SendMessageOptions value the call used, so an int 1 in yields an int 1 out.
		optionsOut.Value = optionsIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region SendMessage

/// <summary>
/// Block : Unity.GUITextureSendMessageDo1
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute(@"GUITexture.SendMessage()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
[VisualLogicBlockAttribute ( "SendMessage", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
[ObsoleteAttribute]
public class GUITextureSendMessageDo1 : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Target for the null-instance message; not reset between runs.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;

	// value
	public Variable valueIn;

	// value
	public Variable valueOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		// Must stay in step with the "Error" string passed in In.
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for SendMessage with a value but no options, so Unity's default options for that
	/// overload apply.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// The guard comes first so that neither methodNameIn nor valueIn is read when there is
		// nothing to send from.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			// Ends the failed run before any output is set.
			return;
		}

		// Execute action(s)
		localGUITextureIn.SendMessage(((System.String) methodNameIn.Value), ((System.Object) valueIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;
		// valueOut is written from valueIn, not from anything the receiver did with the value.
		valueOut.Value = valueIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region SendMessage

/// <summary>
/// Block : Unity.GUITextureSendMessageDo2
/// Icon :
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute ( "SendMessage", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
[VisualLogicBlockDescriptionAttribute(@"GUITexture.SendMessage()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
public class GUITextureSendMessageDo2 : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Receives the fixed null-instance text on failure only.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for the name-only SendMessage: just methodNameIn is forwarded, with no value or
	/// options.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// Any non-GUITexture in GUITextureIn is treated the same as null here.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			// Skips the send and leaves methodNameOut and result unchanged.
			return;
		}

		// Execute action(s)
		localGUITextureIn.SendMessage(((System.String) methodNameIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region SendMessage

/// <summary>
/// Block : Unity.GUITextureSendMessageDo3
/// Icon :
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute ( "SendMessage", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
[VisualLogicBlockDescriptionAttribute(@"GUITexture.SendMessage()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
public class GUITextureSendMessageDo3 : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Only written on the failure branch of In.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;

	// options
	public Variable optionsIn;

	// options
	public Variable optionsOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for SendMessage with options but no value.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// Checked before the options unboxing, so a null instance is reported even when optionsIn
		// is also unusable.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Execute action(s)
		localGUITextureIn.SendMessage(((System.String) methodNameIn.Value), ((SendMessageOptions) (int) optionsIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;
		// Echoes the boxed options input unchanged; result then holds the instance, since
		// SendMessage returns void.
		optionsOut.Value = optionsIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region BroadcastMessage

/// <summary>
/// Block : Unity.GUITextureBroadcastMessageDo
/// Icon :
/// </summary>
[ObsoleteAttribute]
[VisualLogicBlockAttribute ( "BroadcastMessage", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
[VisualLogicBlockDescriptionAttribute(@"GUITexture.BroadcastMessage()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
public class GUITextureBroadcastMessageDo : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Null-instance message, written only when the guard in In fails.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;

	// parameter
	public Variable parameterIn;

	// parameter
	public Variable parameterOut;

	// options
	public Variable optionsIn;

	// options
	public Variable optionsOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for the fullest BroadcastMessage form, which reaches this GameObject and all of its
	/// children; the extra argument is read from parameterIn rather than from a value Variable as
	/// in the SendMessage blocks.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// Guards against a missing, wrong-typed or destroyed instance.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			// Leaves parameterOut, methodNameOut, optionsOut and result untouched.
			return;
		}

		// Execute action(s)
		localGUITextureIn.BroadcastMessage(((System.String) methodNameIn.Value), ((System.Object) parameterIn.Value), ((SendMessageOptions) (int) optionsIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;
		parameterOut.Value = parameterIn.Value;
		// optionsOut gets the raw input, so a downstream block reading it sees the same boxed int
		// that was unboxed for the call.
		optionsOut.Value = optionsIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region BroadcastMessage

/// <summary>
/// Block : Unity.GUITextureBroadcastMessageDo1
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute(@"GUITexture.BroadcastMessage()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
[ObsoleteAttribute]
[VisualLogicBlockAttribute ( "BroadcastMessage", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
public class GUITextureBroadcastMessageDo1 : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Gets the null-instance text; stays set after later successful runs.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;

	// parameter
	public Variable parameterIn;

	// parameter
	public Variable parameterOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for BroadcastMessage with a parameter but no options.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Execute action(s)
		localGUITextureIn.BroadcastMessage(((System.String) methodNameIn.Value), ((System.Object) parameterIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;
		// parameterOut mirrors parameterIn; casting parameterIn to object for the call cannot
		// fail, so among the argument casts only methodNameIn's string cast can throw before this
		// point.
		parameterOut.Value = parameterIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region BroadcastMessage

/// <summary>
/// Block : Unity.GUITextureBroadcastMessageDo2
/// Icon :
/// </summary>
[VisualLogicBlockAttribute ( "BroadcastMessage", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
[ObsoleteAttribute]
[VisualLogicBlockDescriptionAttribute(@"GUITexture.BroadcastMessage()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
public class GUITextureBroadcastMessageDo2 : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Holds the failure message, written only on the null path.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for the name-only BroadcastMessage, forwarding just methodNameIn to the GameObject and
	/// its children.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			// Nothing is broadcast and no output is written after this return.
			return;
		}

		// Execute action(s)
		localGUITextureIn.BroadcastMessage(((System.String) methodNameIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion


	#region BroadcastMessage

/// <summary>
/// Block : Unity.GUITextureBroadcastMessageDo3
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute(@"GUITexture.BroadcastMessage()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
[VisualLogicBlockAttribute ( "BroadcastMessage", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
[ObsoleteAttribute]
public class GUITextureBroadcastMessageDo3 : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Only the null-instance branch writes here.
	/// </summary>
	public Variable errorMessage;

	// methodName
	public Variable methodNameIn;

	// methodName
	public Variable methodNameOut;

	// options
	public Variable optionsIn;

	// options
	public Variable optionsOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Entry for BroadcastMessage with options and no parameter.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// Checked first, before optionsIn is unboxed.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			return;
		}

		// Execute action(s)
		localGUITextureIn.BroadcastMessage(((System.String) methodNameIn.Value), ((SendMessageOptions) (int) optionsIn.Value));

		// Set (output) parameters
		methodNameOut.Value = methodNameIn.Value;
		// As in the other options blocks, the echo is the original input object rather than the
		// enum the call received.
		optionsOut.Value = optionsIn.Value;

		// Set result variable value
		this.result.Value = localGUITextureIn;

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion

#endregion


#region Functions

	#region GetInstanceID

/// <summary>
/// Block : Unity.GUITextureGetInstanceIDDo
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute(@"GUITexture.GetInstanceID()

Input parameters:
 - GUITexture Instance (GUITexture)

Output parameters:
 - result (Int32)
")]
[VisualLogicBlockAttribute ( "GetInstanceID", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
[ObsoleteAttribute]
public class GUITextureGetInstanceIDDo : LogicBlock
{
	#region Variables

	// GUITexture Instance
	public Variable GUITextureIn;

	/// <summary>
	/// Set only when In finds no usable instance.
	/// </summary>
	public Variable errorMessage;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	/// <summary>
	/// Registers the same two triggers as the messaging blocks, though a missing instance is the
	/// only failure In detects.
	/// </summary>
	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
		RegisterOutputTrigger ( "Error" );
	}

	/// <summary>
	/// Unlike the messaging blocks, there are no inputs to echo, and result receives the int from
	/// GetInstanceID rather than the instance.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Get (input) parameters
		GUITexture localGUITextureIn = GUITextureIn.Value as GUITexture;

		// The instance check is the one failure path, since GetInstanceID takes no arguments.
		if ( ( localGUITextureIn ) == null )
		{
			errorMessage.Value = "GUITexture Instance is NULL";
			ActivateTrigger("Error");
			// Returns before result is written, so it keeps the ID from any earlier successful
			// run.
			return;
		}

		// Set result variable value
		this.result.Value = localGUITextureIn.GetInstanceID();

		// Activate trigger events
		ActivateTrigger();
	}

	#endregion
}


	#endregion

#endregion


#region Properties
#endregion

}
