using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
#region Methods
#endregion


#region Functions
#endregion


#region Properties

	#region hotControl

/// <summary>
/// Block : Unity.GUIUtilityhotControlGet
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute("Return hotControl (Int32) property of GUIUtility")]
[VisualLogicBlockAttribute ( "hotControl", "UnityEngine/GUIUtility", ParentName = "GUIUtility Get" )]
public class GUIUtilityhotControlGet : LogicBlock
{
	#region Variables

	// hotControl
	[ParameterEvents ( OnGetValueDelegate = "hotControlOut_onGetValue" )]
	public Variable hotControl;


	#endregion


	#region Events


	/// <summary>
	/// The attribute above binds this handler by its string name, so renaming the method breaks the
	/// binding silently. The value is read live from GUIUtility each time the variable is read, not
	/// cached.
	/// </summary>
	public void hotControlOut_onGetValue ( VariableEventArgs args )
	{
		// The int is boxed into an object here, so readers that cast back must unbox it as int.
		args.variableValue = GUIUtility.hotControl;
	}

	#endregion
}


	#endregion


	#region hotControl

/// <summary>
/// Block : Unity.GUIUtilityhotControlSet
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute("Sets hotControl (Int32) property of GUIUtility")]
[VisualLogicBlockAttribute ( "hotControl", "UnityEngine/GUIUtility", ParentName = "GUIUtility Set" )]
public class GUIUtilityhotControlSet : LogicBlock
{
	#region Variables

	// hotControl
	public Variable hotControl;


	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
	}

	/// <summary>
	/// The input must be a boxed int. Null or any other boxed type makes the cast throw before the
	/// property changes and before any trigger fires.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Set property value
		GUIUtility.hotControl = (int) hotControl.Value;

		// Activate trigger events
		ActivateTrigger();
		// Both the default trigger and the custom triggers are fired, so wiring to either one
		// still continues after the property is set.
		ActivateCustomTriggers();
	}


	/// <summary>
	/// Returning true hides the default Exit in favour of the custom triggers, while In still fires
	/// both.
	/// </summary>
	public override bool GetUseCustomTriggers()
	{
		// Description : Return true to use just the custom triggers and make the DEFAULT trigger obsolete
		return true;
	}

	#endregion
}


	#endregion


	#region keyboardControl

/// <summary>
/// Block : Unity.GUIUtilitykeyboardControlGet
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute("Return keyboardControl (Int32) property of GUIUtility")]
[VisualLogicBlockAttribute ( "keyboardControl", "UnityEngine/GUIUtility", ParentName = "GUIUtility Get" )]
public class GUIUtilitykeyboardControlGet : LogicBlock
{
	#region Variables

	// keyboardControl
	[ParameterEvents ( OnGetValueDelegate = "keyboardControlOut_onGetValue" )]
	public Variable keyboardControl;


	#endregion


	#region Events


	/// <summary>
	/// This handler is bound by its name string in ParameterEvents, so keep the two in step. The
	/// value is read fresh on every access.
	/// </summary>
	public void keyboardControlOut_onGetValue ( VariableEventArgs args )
	{
		args.variableValue = GUIUtility.keyboardControl;
	}

	#endregion
}


	#endregion


	#region keyboardControl

/// <summary>
/// Block : Unity.GUIUtilitykeyboardControlSet
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute("Sets keyboardControl (Int32) property of GUIUtility")]
[VisualLogicBlockAttribute ( "keyboardControl", "UnityEngine/GUIUtility", ParentName = "GUIUtility Set" )]
public class GUIUtilitykeyboardControlSet : LogicBlock
{
	#region Variables

	// keyboardControl
	public Variable keyboardControl;


	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
	}

	/// <summary>
	/// The unboxing cast accepts only a boxed int. Anything else throws before keyboard focus
	/// changes.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Set property value
		GUIUtility.keyboardControl = (int) keyboardControl.Value;

		// Activate trigger events
		ActivateTrigger();
		// Both trigger kinds fire, matching the GetUseCustomTriggers override below.
		ActivateCustomTriggers();
	}


	public override bool GetUseCustomTriggers()
	{
		// Description : Return true to use just the custom triggers and make the DEFAULT trigger obsolete
		return true;
	}

	#endregion
}


	#endregion


	#region GetControlID

/// <summary>
/// Block : Unity.GUIUtilityGetControlIDDo
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetControlID()

Input parameters:
 - focus (FocusType)

Output parameters:
 - focus (FocusType)
 - result (Int32)
")]
[VisualLogicBlockAttribute ( "GetControlID", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do" )]
public class GUIUtilityGetControlIDDo : LogicBlock
{
	#region Variables

	// focus
	public Variable focusIn;

	// focus
	public Variable focusOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
	}

	/// <summary>
	/// focusIn must unbox to int, so a boxed int or FocusType works. The returned id is stored
	/// before the focus is echoed.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Execute action(s)
		this.result.Value = GUIUtility.GetControlID(((FocusType) (int) focusIn.Value));

		// Set (output) parameters
		focusOut.Value = focusIn.Value;

		// Activate trigger events
		ActivateTrigger();
		// Custom triggers fire after the default trigger, with the result already set.
		ActivateCustomTriggers();
	}


	public override bool GetUseCustomTriggers()
	{
		// Description : Return true to use just the custom triggers and make the DEFAULT trigger obsolete
		return true;
	}

	#endregion
}


	#endregion


	#region GetControlID

/// <summary>
/// Block : Unity.GUIUtilityGetControlIDDo1
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetControlID()

Input parameters:
 - hint (Int32)
 - focus (FocusType)

Output parameters:
 - hint (Int32)
 - focus (FocusType)
 - result (Int32)
")]
[VisualLogicBlockAttribute ( "GetControlID", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do" )]
public class GUIUtilityGetControlIDDo1 : LogicBlock
{
	#region Variables

	// hint
	public Variable hintIn;

	// hint
	public Variable hintOut;

	// focus
	public Variable focusIn;

	// focus
	public Variable focusOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
	}

	/// <summary>
	/// hintIn must be a boxed Int32 exactly, because a long or short throws on unboxing. The same
	/// rule applies to focusIn.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Execute action(s)
		this.result.Value = GUIUtility.GetControlID(((System.Int32) hintIn.Value), ((FocusType) (int) focusIn.Value));

		// Set (output) parameters
		hintOut.Value = hintIn.Value;
		// The original boxed objects are forwarded, not the converted values.
		focusOut.Value = focusIn.Value;

		// Activate trigger events
		ActivateTrigger();
		ActivateCustomTriggers();
	}


	public override bool GetUseCustomTriggers()
	{
		// Description : Return true to use just the custom triggers and make the DEFAULT trigger obsolete
		return true;
	}

	#endregion
}


	#endregion


	#region GetControlID

/// <summary>
/// Block : Unity.GUIUtilityGetControlIDDo2
/// Icon :
/// </summary>
[VisualLogicBlockDescriptionAttribute(@"GUIUtility.GetControlID()

Input parameters:
 - contents (GUIContent)
 - focus (FocusType)

Output parameters:
 - contents (GUIContent)
 - focus (FocusType)
 - result (Int32)
")]
[VisualLogicBlockAttribute ( "GetControlID", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do" )]
public class GUIUtilityGetControlIDDo2 : LogicBlock
{
	#region Variables

	// contents
	public Variable contentsIn;

	// contents
	public Variable contentsOut;

	// focus
	public Variable focusIn;

	// focus
	public Variable focusOut;


	// Output parameter
	public Variable result;

	#endregion


	#region Events

	public override void OnInitializeDefaultData ( )
	{
		// Default trigger events
		RegisterOutputTrigger ( "Exit");
	}

	/// <summary>
	/// The GUIContent cast throws if the input is some other type, but passes null through to
	/// GetControlID.
	/// </summary>
	[EntryTrigger]
	public void In ( )
	{
		// Execute action(s)
		this.result.Value = GUIUtility.GetControlID(((GUIContent) contentsIn.Value), ((FocusType) (int) focusIn.Value));

		// Set (output) parameters
		contentsOut.Value = contentsIn.Value;
		// Outputs are copied only after GetControlID returns, so a throwing cast leaves the
		// previous outputs and triggers untouched.
		focusOut.Value = focusIn.Value;

		// Activate trigger events
		ActivateTrigger();
		ActivateCustomTriggers();
	}


	public override bool GetUseCustomTriggers()
	{
		// Description : Return true to use just the custom triggers and make the DEFAULT trigger obsolete
		return true;
	}

	#endregion
}


	#endregion

#endregion

}
