/*
 * Exposes Unity's GUILayout.RepeatButton as six visual logic blocks, one for each overload: an
 * image, text or GUIContent label, each with or without a GUIStyle. On the In entry trigger, each
 * block casts its input Variables to the overload's parameter types and stores the returned button
 * state in result. It then copies every input unchanged to the matching output and branches on
 * result. When the button is held it calls the parameterless ActivateTrigger; otherwise it
 * activates the trigger named FALSE. The blocks share no state, and In dereferences its Variable
 * fields without null checks, so every field must be assigned before the trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// GUILayout.RepeatButton()
	/// 
	/// Input parameters:
	///  - image (Texture)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - image (Texture)
	///  - options (GUILayoutOption[])
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - image (Texture)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - image (Texture)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutRepeatButtonDo : LogicBlock
	{
		// Input
		public Variable imageIn = null;
		/// <summary>
		/// Cast to GUILayoutOption[] in In; a Value holding any other type throws
		/// InvalidCastException before the button is drawn.
		/// </summary>
		public Variable optionsIn = null;

		// Output
		public Variable imageOut = null;
		public Variable optionsOut = null;
		/// <summary>
		/// Written by In with the bool from RepeatButton, then read back straight away to choose
		/// the branch.
		/// </summary>
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			// Both names are registered, but In activates only FALSE by name; the held branch uses
			// the parameterless overload instead.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		/// <summary>
		/// GUILayout controls lay out and report input only while Unity handles GUI events in
		/// OnGUI, so this trigger is only meaningful when fired from there.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// RepeatButton reports true on every GUI event while the button is held, not only on
			// the first click, so one long press can take the held branch many times.
			result.Value = GUILayout.RepeatButton((Texture)imageIn.Value, (GUILayoutOption[])optionsIn.Value);
			// The outputs receive the input values as they were, not anything derived from the
			// call, so later blocks read the same image and options.
			imageOut.Value = imageIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			// Unboxes the bool stored above. A thrown cast earlier in In would have stopped before
			// any trigger ran.
			if( (bool)result.Value )
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// GUILayout.RepeatButton()
	/// 
	/// Input parameters:
	///  - text (String)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - text (String)
	///  - options (GUILayoutOption[])
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutRepeatButtonDo1 : LogicBlock
	{
		// Input
		public Variable textIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable textOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			// Same two-trigger layout as the image variant; every RepeatButton block registers
			// exactly TRUE and FALSE.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The string overload uses textIn as the label. A non-string Value throws
			// InvalidCastException here, leaving result and the outputs as they were before this
			// call.
			result.Value = GUILayout.RepeatButton((string)textIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			// Held means the parameterless trigger, released means FALSE, as in every block of
			// this file.
			if( (bool)result.Value )
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// GUILayout.RepeatButton()
	/// 
	/// Input parameters:
	///  - content (GUIContent)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - content (GUIContent)
	///  - options (GUILayoutOption[])
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutRepeatButtonDo2 : LogicBlock
	{
		// Input
		public Variable contentIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable contentOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// GUIContent can combine text, an image and a tooltip in one label, which is why this
			// overload stands apart from the string and Texture ones.
			result.Value = GUILayout.RepeatButton((GUIContent)contentIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			if( (bool)result.Value )
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// GUILayout.RepeatButton()
	/// 
	/// Input parameters:
	///  - image (Texture)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - image (Texture)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutRepeatButtonDo3 : LogicBlock
	{
		// Input
		public Variable imageIn = null;
		public Variable styleIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable imageOut = null;
		public Variable styleOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// The style sits between the label and the options, matching Unity's overload order.
			// All three casts run before the call, so one bad input skips drawing, every output
			// and both triggers.
			result.Value = GUILayout.RepeatButton((Texture)imageIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			if( (bool)result.Value )
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// GUILayout.RepeatButton()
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
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - text (String)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutRepeatButtonDo4 : LogicBlock
	{
		// Input
		public Variable textIn = null;
		public Variable styleIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable textOut = null;
		public Variable styleOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Same shape as the styled image block, with a string label; a null string cast
			// succeeds, since only reference conversions are involved.
			result.Value = GUILayout.RepeatButton((string)textIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			if( (bool)result.Value )
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// GUILayout.RepeatButton()
	/// 
	/// Input parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	/// 
	/// Output parameters:
	///  - content (GUIContent)
	///  - style (GUIStyle)
	///  - options (GUILayoutOption[])
	///  - result (Boolean)
	/// </summary>
	[VisualLogicBlockDescription("GUILayout.RepeatButton()\r\n\r\nInput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n\r\nOutput parameters:\r\n - content (GUIContent)\r\n - style (GUIStyle)\r\n - options (GUILayoutOption[])\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("RepeatButton", "UnityEngine/GUILayout", ParentName = "GUILayout Do")]
	public class GUILayoutRepeatButtonDo5 : LogicBlock
	{
		// Input
		public Variable contentIn = null;
		public Variable styleIn = null;
		public Variable optionsIn = null;

		// Output
		public Variable contentOut = null;
		public Variable styleOut = null;
		public Variable optionsOut = null;
		public Variable result = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// GUIContent label plus explicit style: the fullest of the six overloads wrapped here.
			result.Value = GUILayout.RepeatButton((GUIContent)contentIn.Value, (GUIStyle)styleIn.Value, (GUILayoutOption[])optionsIn.Value);
			contentOut.Value = contentIn.Value;
			styleOut.Value = styleIn.Value;
			optionsOut.Value = optionsIn.Value;
			
			if( (bool)result.Value )
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
