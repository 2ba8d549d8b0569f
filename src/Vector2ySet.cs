/*
 * Sets the y component of a Vector2 as a logic block. In unboxes Vector2In into a local copy,
 * replaces y with yIn, and writes the new vector to Vector2Out before firing triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets y (Single) field of Vector2")]
	[VisualLogicBlock("y", "Math/Vector2", ParentName="Vector2 Set")]
	public class Vector2ySet : LogicBlock
	{
		public Variable Vector2In;
		
		public Variable yIn;
		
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
			// (1,2) with y 7 gives an output of (1,7).
			Vector2 Vector2Instance = (Vector2)Vector2In.Value;

			// yIn must hold a boxed float; a boxed int or double throws InvalidCastException.
			Vector2Instance.y = (Single)yIn.Value;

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
