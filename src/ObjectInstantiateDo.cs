/*
 * Clones an object with Object.Instantiate at a given position and rotation and stores the clone
 * in result. It then copies all three inputs to their outputs and fires the plain trigger followed
 * by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Extensions.Unity;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Object.Instantiate()\r\n\r\nInput parameters:\r\n - original (Object)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n\r\nOutput parameters:\r\n - original (UnityEngine.Object)\r\n - position (Vector3)\r\n - rotation (Quaternion)\r\n - result (UnityEngine.Object)\r\n")]
	[VisualLogicBlock("Instantiate", "UnityEngine/Object", ParentName = "Object Do")]
	public class ObjectInstantiateDo : LogicBlock
	{
		public Variable originalIn;
		public Variable originalOut;
		public Variable positionIn;
		public Variable positionOut;
		public Variable rotationIn;
		public Variable rotationOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// positionIn and rotationIn are unboxed to Vector3 and Quaternion, so each must hold a
			// boxed value of exactly that type. result is typed UnityEngine.Object, so a
			// GameObject original yields a GameObject clone.
			result.Value = UnityEngine.Object.Instantiate((UnityEngine.Object)originalIn.Value, (UnityEngine.Vector3)positionIn.Value, (UnityEngine.Quaternion)rotationIn.Value);
			originalOut.Value = originalIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
