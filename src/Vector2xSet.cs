/*
 * Sets the x component of a Vector2 as a logic block. In unboxes Vector2In into a local copy,
 * replaces x with xIn, and writes the new vector to Vector2Out before firing triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("x", "Math/Vector2", ParentName="Vector2 Set")]
	[VisualLogicBlockDescription("Sets x (Single) field of Vector2")]
	public class Vector2xSet : LogicBlock
	{
		public Variable Vector2In;
		
		public Variable xIn;
		
		public Variable Vector2Out;
		
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Vector2 is a struct, so this is a copy and Vector2In keeps its old value. Example:
			// (1,2) with x 5 gives an output of (5,2).
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;

			// xIn must hold a boxed float; a boxed int or double throws InvalidCastException.
			Vector2Instance.x = (Single)xIn.Value;

			Vector2Out.Value = Vector2Instance;
			
			// Activate OUT
			ActivateTrigger();

			// Activate custom triggers
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
