/*
 * Exposes CharacterJoint.GetComponentInChildren(Type) as a graph block. In takes a joint and a
 * Type, then searches the joint's GameObject and its children for a matching component. It writes
 * the match to result and echoes the Type through tOut. A null or non-joint input sets
 * errorMessage and fires "Error" instead of searching.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("GetComponentInChildren", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Do")]
	[VisualLogicBlockDescription("CharacterJoint.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class CharacterJointGetComponentInChildrenDo : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable errorMessage = new Variable("errorMessage", typeof(String));
		public Variable tIn = new Variable("t", "Type", "System", "Type", isInstance: true);
		public Variable tOut = new Variable("t", "Type", "System", "Type");
		public Variable result = new Variable("result", "Component", "UnityEngine", "Component", Variable.DataDirection.Output);

		/// <summary>
		/// The "Error" name registered here is the same string In fires on failure.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;

			if (CharacterJoint == null)		
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				ActivateTrigger("Error");
				return;										
			}

			
			// The cast is explicit because tIn.Value is an object. A value that is not a Type
			// throws, and the exception escapes In uncaught.
			result.Value = CharacterJoint.GetComponentInChildren((System.Type) tIn.Value);
			tOut.Value = tIn.Value;
			ActivateTrigger();
			return;
		}
	}
}
