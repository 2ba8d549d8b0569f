/*
 * Wraps Unity's single-line TextField, masked PasswordField and multi-line TextArea as visual
 * logic blocks, one class per overload, varying by whether a maximum length, a GUIStyle or both
 * are supplied. On the In entry trigger, each block casts its input Variables to the overload's
 * parameter types, draws the control and stores the returned, possibly edited string in result. It
 * then copies every input unchanged to its output. Finally it activates the parameterless trigger
 * followed by the custom triggers, which each block opts into through GetUseCustomTriggers. The
 * original text, not the edited one, is what reaches the text or password output, so an edit
 * survives to the next call only if the graph feeds result back into the input.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// GUILayout.TextField()
	/// 
	/// Input parameters:
	///  - text (String)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - text (String)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.TextField()\r\n\r\nInput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutTextFieldDo : LogicBlock
	{
		// Input
		public Variable textIn = null;
		/// <summary>
		/// Cast to GUILayoutOption[] in In; a Value of any other type makes In throw
		/// InvalidCastException before the field is drawn.
		/// </summary>
		public Variable optionsIn = null;

		// Output
		public Variable textOut = null;
		public Variable optionsOut = null;
		/// <summary>
		/// Receives the string TextField returns, which includes anything typed during this GUI
		/// event; unlike textOut, it reflects the user's edits.
		/// </summary>
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			// A single output trigger is registered, unlike the TRUE/FALSE pair of the button
			// blocks, since there is no condition to branch on.
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// With textIn holding "ab" and the user typing c during this event, result becomes
			// "abc" while textOut below still gets "ab". Nothing here writes result back into
			// textIn.
			result.Value = GUILayout.TextField((string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			optionsOut.Value = optionsIn.Value;
			// The parameterless trigger is activated first and the custom triggers second; both
			// come after every output has been assigned.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true marks this block as using custom triggers, matching the
		/// ActivateCustomTriggers call at the end of In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayout.TextField()
	/// 
	/// Input parameters:
	///  - text (String)
	///  - maxLength (Int32)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - text (String)
	///  - maxLength (Int32)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.TextField()\r\n\r\nInput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutTextFieldDo1 : LogicBlock
	{
		// Input
		public Variable textIn = null;
		/// <summary>
		/// Must hold a boxed int. Unboxing demands the exact type, so a boxed long or short throws
		/// InvalidCastException, and a null Value throws NullReferenceException.
		/// </summary>
		public Variable maxLengthIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable textOut = null;
		public Variable maxLengthOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// maxLength caps how long the user can make the string. For example, with maxLength 4
			// and text "abcd", a further keystroke leaves result at "abcd".
			result.Value = GUILayout.TextField((string)textIn.Value, (int)maxLengthIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			// Echoes the limit as given; it is the input value, not the length of result.
			maxLengthOut.Value = maxLengthIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Opts into custom triggers, as every text, password and area block in this file does.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayout.TextField()
	/// 
	/// Input parameters:
	///  - text (String)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - text (String)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.TextField()\r\n\r\nInput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutTextFieldDo2 : LogicBlock
	{
		// Input
		public Variable textIn = null;
		/// <summary>
		/// Cast to GUIStyle; a Value holding another type throws InvalidCastException before
		/// anything is drawn.
		/// </summary>
		public Variable styleIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable textOut = null;
		public Variable styleOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The GUIStyle argument applies to this one field only; the options array still comes
			// last, as Unity's overload expects.
			result.Value = GUILayout.TextField((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			// All outputs are set before either trigger fires, in the same order as the inputs.
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			// Same opt-in as the other TextField variants.
			return true;
		}
	}

	/// <summary>
	/// GUILayout.TextField()
	/// 
	/// Input parameters:
	///  - text (String)
	///  - maxLength (Int32)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - text (String)
	///  - maxLength (Int32)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.TextField()\r\n\r\nInput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("TextField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutTextFieldDo3 : LogicBlock
	{
		// Input
		public Variable textIn = null;
		/// <summary>
		/// Unboxed as int; the same exact-type rule applies as in the maxLength-only variant.
		/// </summary>
		public Variable maxLengthIn = null;
		public Variable styleIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable textOut = null;
		public Variable maxLengthOut = null;
		public Variable styleOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The argument order is text, maxLength, style, options, as in the Unity overload. All
			// four casts run before the control is drawn, so one bad input skips drawing, every
			// output and both triggers.
			result.Value = GUILayout.TextField((string)textIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			// Triggers run only if the draw and every copy above succeeded.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			// Keeps the custom-trigger path enabled for this overload too.
			return true;
		}
	}

	/// <summary>
	/// GUILayout.PasswordField()
	/// 
	/// Input parameters:
	///  - password (String)
	///  - maskChar (Char)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - password (String)
	///  - maskChar (Char)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.PasswordField()\r\n\r\nInput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutPasswordFieldDo : LogicBlock
	{
		// Input
		public Variable passwordIn = null;
		/// <summary>
		/// Must hold a boxed char. A one-character string such as "*" will not unbox to char and
		/// throws InvalidCastException.
		/// </summary>
		public Variable maskCharIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable passwordOut = null;
		public Variable maskCharOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// PasswordField shows maskChar in place of every character but returns the real text.
			// For example, password "abc" with maskChar '*' displays *** while result holds "abc"
			// plus any new keystrokes.
			result.Value = GUILayout.PasswordField((string)passwordIn.Value, (char)maskCharIn.Value, (GUILayoutOption[])optionsIn.Value);
			// passwordOut carries the unmasked input, so anything reading it sees the plain text,
			// just as anything reading result does.
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			// Same custom-trigger opt-in as the TextField blocks.
			return true;
		}
	}

	/// <summary>
	/// GUILayout.PasswordField()
	/// 
	/// Input parameters:
	///  - password (String)
	///  - maskChar (Char)
	///  - maxLength (Int32)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - password (String)
	///  - maskChar (Char)
	///  - maxLength (Int32)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.PasswordField()\r\n\r\nInput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutPasswordFieldDo1 : LogicBlock
	{
		// Input
		public Variable passwordIn = null;
		public Variable maskCharIn = null;
		/// <summary>
		/// Unboxed as int. Here maxLength follows maskChar, so wiring the two inputs the other way
		/// round fails both unboxing casts.
		/// </summary>
		public Variable maxLengthIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable passwordOut = null;
		public Variable maskCharOut = null;
		public Variable maxLengthOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// maskChar comes before maxLength in this overload; the limit works as in the
			// TextField variant, counting the real characters rather than anything displayed.
			result.Value = GUILayout.PasswordField((string)passwordIn.Value, (char)maskCharIn.Value, (int)maxLengthIn.Value, (GUILayoutOption[])optionsIn.Value);
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			// Custom triggers follow the parameterless one, after all four outputs are set.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayout.PasswordField()
	/// 
	/// Input parameters:
	///  - password (String)
	///  - maskChar (Char)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - password (String)
	///  - maskChar (Char)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.PasswordField()\r\n\r\nInput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutPasswordFieldDo2 : LogicBlock
	{
		// Input
		public Variable passwordIn = null;
		public Variable maskCharIn = null;
		/// <summary>
		/// Cast to GUIStyle; placed after maskChar and before options in the call.
		/// </summary>
		public Variable styleIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable passwordOut = null;
		public Variable maskCharOut = null;
		public Variable styleOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The style changes only how the masked field is drawn; the masking itself still comes
			// from maskChar.
			result.Value = GUILayout.PasswordField((string)passwordIn.Value, (char)maskCharIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			// Same trigger order as every block in this file.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayout.PasswordField()
	/// 
	/// Input parameters:
	///  - password (String)
	///  - maskChar (Char)
	///  - maxLength (Int32)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - password (String)
	///  - maskChar (Char)
	///  - maxLength (Int32)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.PasswordField()\r\n\r\nInput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - password (String)\r\n - maskChar (Char)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("PasswordField", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutPasswordFieldDo3 : LogicBlock
	{
		// Input
		public Variable passwordIn = null;
		public Variable maskCharIn = null;
		/// <summary>
		/// Unboxed as int, like every maxLength input here.
		/// </summary>
		public Variable maxLengthIn = null;
		/// <summary>
		/// Cast to GUIStyle; it is the fourth of five arguments.
		/// </summary>
		public Variable styleIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable passwordOut = null;
		public Variable maskCharOut = null;
		public Variable maxLengthOut = null;
		public Variable styleOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Five casts are evaluated left to right before the call: string, char, int, GUIStyle,
			// GUILayoutOption[]. The first one that fails throws, and no output is written.
			result.Value = GUILayout.PasswordField((string)passwordIn.Value, (char)maskCharIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			passwordOut.Value = passwordIn.Value;
			maskCharOut.Value = maskCharIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			// Reached only when every cast and the draw succeeded.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayout.TextArea()
	/// 
	/// Input parameters:
	///  - text (String)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - text (String)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.TextArea()\r\n\r\nInput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutTextAreaDo : LogicBlock
	{
		// Input
		public Variable textIn = null;
		/// <summary>
		/// Cast to GUILayoutOption[] like the options of the single-line blocks.
		/// </summary>
		public Variable optionsIn = null;

		// Output
		public Variable textOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// TextArea lets the user enter line breaks, so result may contain newline characters
			// that a TextField result would not.
			result.Value = GUILayout.TextArea((string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			// Custom triggers run after the parameterless one, once result and both outputs are
			// set.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayout.TextArea()
	/// 
	/// Input parameters:
	///  - text (String)
	///  - maxLength (Int32)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - text (String)
	///  - maxLength (Int32)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.TextArea()\r\n\r\nInput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - maxLength (Int32)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutTextAreaDo1 : LogicBlock
	{
		// Input
		public Variable textIn = null;
		/// <summary>
		/// Must hold a boxed int; a null Value throws NullReferenceException on unboxing.
		/// </summary>
		public Variable maxLengthIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable textOut = null;
		public Variable maxLengthOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same length cap as the TextField variant, applied to the multi-line text.
			result.Value = GUILayout.TextArea((string)textIn.Value, (int)maxLengthIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			maxLengthOut.Value = maxLengthIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			// Trigger order matches the other area block.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// GUILayout.TextArea()
	/// 
	/// Input parameters:
	///  - text (String)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - text (String)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (String)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.TextArea()\r\n\r\nInput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (String)\r\n")]
	[VisualLogicBlock("TextArea", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutTextAreaDo2 : LogicBlock
	{
		// Input
		public Variable textIn = null;
		/// <summary>
		/// Cast to GUIStyle; a Value of another type throws InvalidCastException before the area is
		/// drawn.
		/// </summary>
		public Variable styleIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable textOut = null;
		public Variable styleOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Same shape as the styled TextField block, but the control accepts multiple lines.
			// textOut still gets the original text and result gets the edited one.
			result.Value = GUILayout.TextArea((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			// Opts into custom triggers like every other block in this file.
			return true;
		}
	}
}
