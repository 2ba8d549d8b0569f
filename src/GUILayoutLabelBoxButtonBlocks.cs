/*
 * Wraps Unity's immediate-mode GUILayout Label, Box and Button calls, plus GUILayer.GetInstanceID,
 * as visual logic blocks that a graph runs through an entry method named In. Each GUILayout
 * block's In casts its input Variables to one overload's parameter types, makes the Unity call,
 * writes each input value to its matching Out variable, then fires a trigger. Label and Box blocks
 * register only Exit and then also fire custom triggers, while Button blocks register TRUE and
 * FALSE and pick one from the click result. The numbered suffixes separate the Texture, string and
 * GUIContent overloads, without and with a GUIStyle.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// GetInstanceID
	/// </summary>
	[System.Obsolete]
	[VisualLogicBlock("GetInstanceID", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
	[VisualLogicBlockDescription(@"GUILayer.GetInstanceID()

Input parameters:
 - GUILayer Instance (GUILayer)

Output parameters:
 - result (Int32)
")]
	public class GUILayerGetInstanceIDDo : LogicBlock
	{
		/// <summary>
		/// The `as` cast in In turns any value that is not a GUILayer, as well as null, into the
		/// Error path instead of an exception.
		/// </summary>
		public Variable GUILayerIn;
		/// <summary>
		/// Written only on the Error path and before that trigger fires, so blocks wired to Error
		/// can read the message.
		/// </summary>
		public Variable errorMessage;
		/// <summary>
		/// Written only when the input is a usable GUILayer; on the error path it keeps whatever
		/// value it held before.
		/// </summary>
		public Variable result;

		public GUILayerGetInstanceIDDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
		// Both exits are registered so In can choose between them; the error branch fires "Error"
		// by name.
		RegisterOutputTrigger("Exit");
		RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Because `as` yields null for a wrong type, and Unity's overloaded == treats a
			// destroyed object as null, all three cases share the single check below.
			GUILayer GUILayerInput = GUILayerIn.Value as GUILayer;
			if (GUILayerInput == null)
			{
			errorMessage.Value = "GUILayer Instance is NULL";
			ActivateTrigger("Error");
			// Returning here stops the normal trigger from also firing after Error.
			return;
			}
		// GetInstanceID gives the UnityEngine.Object's integer ID, so reading the same GUILayer
		// twice stores the same number.
		result.Value = GUILayerInput.GetInstanceID();
		// The parameterless call serves the success path, while the failure path names its trigger
		// explicitly.
		ActivateTrigger();
		}
	}

	/// <summary>
	/// Label
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutLabelDo : LogicBlock
	{
		/// <summary>
		/// Read in In through an explicit cast, so a value of another type throws
		/// InvalidCastException, while null passes straight through to GUILayout.Label.
		/// </summary>
		public Variable imageIn;
		public Variable imageOut;
		/// <summary>
		/// Passed as the params array itself, so a null value reaches Unity as a null array and an
		/// empty array means no layout options.
		/// </summary>
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutLabelDo()
		{
		}

		/// <summary>
		/// Only Exit is registered; any further outputs are the custom triggers allowed by
		/// GetUseCustomTriggers.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// Unity's GUILayout functions may only be called from inside OnGUI, so this block must be
		// reached during such a pass.
		GUILayout.Label((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value );
		// The inputs are echoed to the outputs before any trigger fires, so downstream blocks read
		// this call's arguments.
		imageOut.Value = imageIn.Value;
		optionsOut.Value = optionsIn.Value;
		// The normal exit fires first, then the custom triggers, in that order.
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			// Pairs with the ActivateCustomTriggers call in In; Label, Box and Button blocks
			// differ here, as the Button blocks do not override this.
			return true;
		}
	}

	/// <summary>
	/// Label
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutLabelDo1 : LogicBlock
	{
		/// <summary>
		/// Cast to string, so a non-string value throws, and null is handed on to Label.
		/// </summary>
		public Variable textIn;
		public Variable textOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutLabelDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// The string cast makes the compiler pick the string overload of GUILayout.Label;
		// otherwise the flow matches the Texture variant.
		GUILayout.Label((string)textIn.Value, (GUILayoutOption[])optionsIn.Value );
		textOut.Value = textIn.Value;
		optionsOut.Value = optionsIn.Value;
		// Exit and then the custom triggers fire after both outputs are written.
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Label
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutLabelDo2 : LogicBlock
	{
		/// <summary>
		/// A GUIContent can bundle text, an image and a tooltip; the direct cast means a plain
		/// string here throws instead of being wrapped.
		/// </summary>
		public Variable contentIn;
		public Variable contentOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutLabelDo2()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// The GUIContent cast selects the GUIContent overload of Label.
		GUILayout.Label((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value );
		contentOut.Value = contentIn.Value;
		optionsOut.Value = optionsIn.Value;
		// Triggers fire only after contentOut and optionsOut are written.
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Label
	/// </summary>
	[VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	public class GUILayoutLabelDo3 : LogicBlock
	{
		public Variable imageIn;
		public Variable imageOut;
		/// <summary>
		/// The GUIStyle given here is used instead of the skin's default label style for this one
		/// call; a non-GUIStyle value throws at the cast.
		/// </summary>
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutLabelDo3()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// Three arguments select the Texture-with-style overload; a cast failure on any of them
		// throws before any output is written.
		GUILayout.Label((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
		imageOut.Value = imageIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;
		// All three outputs are already set when Exit and the custom triggers fire.
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Label
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutLabelDo4 : LogicBlock
	{
		public Variable textIn;
		public Variable textOut;
		/// <summary>
		/// Cast like the other inputs; the style affects only this label.
		/// </summary>
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutLabelDo4()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// Selects the string-with-style overload of Label.
		GUILayout.Label((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
		textOut.Value = textIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;
		// The three echoed outputs are in place before Exit fires.
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Label
	/// </summary>
	[VisualLogicBlock("Label", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Label()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	public class GUILayoutLabelDo5 : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		/// <summary>
		/// Cast to GUIStyle in In together with the GUIContent input.
		/// </summary>
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutLabelDo5()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// Selects the GUIContent-with-style overload; the argument order here is content, style,
		// options.
		GUILayout.Label((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
		contentOut.Value = contentIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;
		ActivateTrigger();
		// Custom triggers follow Exit, as in the other Label blocks.
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Box
	/// </summary>
	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Box()

Input parameters:
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - options (GUILayoutOption[])
")]
	public class GUILayoutBoxDo : LogicBlock
	{
		/// <summary>
		/// Cast to Texture like the Label image input, with the same throw-on-wrong-type behaviour.
		/// </summary>
		public Variable imageIn;
		public Variable imageOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutBoxDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// Box differs from Label in using the skin's box style by default; the flow of values and
		// triggers is the same.
		GUILayout.Box((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value );
		imageOut.Value = imageIn.Value;
		optionsOut.Value = optionsIn.Value;
		// Exit, then custom triggers, after both outputs are written.
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Box
	/// </summary>
	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Box()

Input parameters:
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - options (GUILayoutOption[])
")]
	public class GUILayoutBoxDo1 : LogicBlock
	{
		/// <summary>
		/// A non-string value makes the cast in In throw.
		/// </summary>
		public Variable textIn;
		public Variable textOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutBoxDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// The string cast selects the string overload of Box.
		GUILayout.Box((string)textIn.Value, (GUILayoutOption[])optionsIn.Value );
		textOut.Value = textIn.Value;
		optionsOut.Value = optionsIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Box
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayout.Box()

Input parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutBoxDo2 : LogicBlock
	{
		/// <summary>
		/// Needs a GUIContent instance; other types throw at the cast.
		/// </summary>
		public Variable contentIn;
		public Variable contentOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutBoxDo2()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// Selects the GUIContent overload of Box.
		GUILayout.Box((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value );
		contentOut.Value = contentIn.Value;
		optionsOut.Value = optionsIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Box
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayout.Box()

Input parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutBoxDo3 : LogicBlock
	{
		public Variable imageIn;
		public Variable imageOut;
		/// <summary>
		/// Overrides the default box style for this call only.
		/// </summary>
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutBoxDo3()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// Selects the Texture-with-style overload of Box; a failing cast throws before any output
		// is set.
		GUILayout.Box((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
		imageOut.Value = imageIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Box
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayout.Box()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutBoxDo4 : LogicBlock
	{
		public Variable textIn;
		public Variable textOut;
		/// <summary>
		/// Cast to GUIStyle and echoed to styleOut afterwards.
		/// </summary>
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutBoxDo4()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// Selects the string-with-style overload of Box.
		GUILayout.Box((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
		textOut.Value = textIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;
		ActivateTrigger();
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Box
	/// </summary>
	[VisualLogicBlock("Box", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Box()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
")]
	public class GUILayoutBoxDo5 : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		/// <summary>
		/// Paired with contentIn in the GUIContent-with-style overload.
		/// </summary>
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;

		public GUILayoutBoxDo5()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		// Argument order is content, style, options, matching Box's parameters.
		GUILayout.Box((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
		contentOut.Value = contentIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;
		ActivateTrigger();
		// Custom triggers fire last, as in every Label and Box block.
		ActivateCustomTriggers();
		}

		/// <summary>
		/// Tells the editor to allow for the use of custom triggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Button
	/// </summary>
	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Button()

Input parameters:
 - image (Texture)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutButtonDo : LogicBlock
	{
		public Variable imageIn;
		public Variable imageOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Holds the button's click result as a boxed bool, read back by the branch in In.
		/// </summary>
		public Variable result;

		public GUILayoutButtonDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
		// Registers the two branch outputs; no Exit and no custom triggers exist for Button
		// blocks.
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		// GUILayout.Button returns true only for the GUI event in which the user clicks it, so on
		// a pass with no click the result is false and FALSE fires.
		result.Value = GUILayout.Button((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value );
		imageOut.Value = imageIn.Value;
		optionsOut.Value = optionsIn.Value;
		// Button returns bool, so this unboxing cast matches the stored type.
		if ((bool)result.Value)
		{
		// The parameterless call serves the true branch, while FALSE is named below; exactly one
		// of the two fires per call.
		ActivateTrigger();
		}
		else
		{
		ActivateTrigger("FALSE");
		}
		}
	}

	/// <summary>
	/// Button
	/// </summary>
	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Button()

Input parameters:
 - text (String)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutButtonDo1 : LogicBlock
	{
		public Variable textIn;
		public Variable textOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Boolean click result, written before either branch fires.
		/// </summary>
		public Variable result;

		public GUILayoutButtonDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		// The string cast selects the string overload of Button.
		result.Value = GUILayout.Button((string)textIn.Value, (GUILayoutOption[])optionsIn.Value );
		textOut.Value = textIn.Value;
		optionsOut.Value = optionsIn.Value;
		// The branch reads the value just stored, so downstream blocks and the trigger agree on
		// the result.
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

	/// <summary>
	/// Button
	/// </summary>
	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Button()

Input parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutButtonDo2 : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		public Variable optionsIn;
		public Variable optionsOut;
		/// <summary>
		/// Boolean click result from the GUIContent overload.
		/// </summary>
		public Variable result;

		public GUILayoutButtonDo2()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		// Selects the GUIContent overload of Button; a wrong input type throws before result is
		// written.
		result.Value = GUILayout.Button((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value );
		contentOut.Value = contentIn.Value;
		optionsOut.Value = optionsIn.Value;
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

	/// <summary>
	/// Button
	/// </summary>
	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Button()

Input parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - image (Texture)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutButtonDo3 : LogicBlock
	{
		public Variable imageIn;
		public Variable imageOut;
		/// <summary>
		/// The GUIStyle given here replaces the default button style for this call only.
		/// </summary>
		public Variable styleIn;
		public Variable styleOut;
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutButtonDo3()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		// Selects the Texture-with-style overload of Button.
		result.Value = GUILayout.Button((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
		imageOut.Value = imageIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;
		// TRUE on the click event, FALSE on every other pass through In.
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

	/// <summary>
	/// Button
	/// </summary>
	[VisualLogicBlockDescription(@"GUILayout.Button()

Input parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - text (String)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutButtonDo4 : LogicBlock
	{
		public Variable textIn;
		public Variable textOut;
		public Variable styleIn;
		public Variable styleOut;
		/// <summary>
		/// Cast to GUILayoutOption[] and passed as the params array itself.
		/// </summary>
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutButtonDo4()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		// Selects the string-with-style overload of Button.
		result.Value = GUILayout.Button((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
		textOut.Value = textIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;
		// All three echoed outputs and result are set before the branch fires.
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

	/// <summary>
	/// Button
	/// </summary>
	[VisualLogicBlock("Button", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	[VisualLogicBlockDescription(@"GUILayout.Button()

Input parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])

Output parameters:
 - content (GUIContent)
 - style (GUIStyle)
 - options (GUILayoutOption[])
 - result (Boolean)
")]
	public class GUILayoutButtonDo5 : LogicBlock
	{
		public Variable contentIn;
		public Variable contentOut;
		public Variable styleIn;
		public Variable styleOut;
		/// <summary>
		/// Passed through unchanged to Button and then echoed to optionsOut.
		/// </summary>
		public Variable optionsIn;
		public Variable optionsOut;
		public Variable result;

		public GUILayoutButtonDo5()
		{
		}

		public override void OnInitializeDefaultData()
		{
		RegisterOutputTrigger("TRUE");
		RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
		// Selects the GUIContent-with-style overload; argument order is content, style, options.
		result.Value = GUILayout.Button((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value );
		contentOut.Value = contentIn.Value;
		styleOut.Value = styleIn.Value;
		optionsOut.Value = optionsIn.Value;
		// Exactly one of TRUE or FALSE fires, based on the click result stored above.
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

}
