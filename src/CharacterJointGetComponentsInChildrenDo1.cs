/*
 * Exposes the GetComponentsInChildren overload that takes an includeInactive flag. In reads a
 * joint, a Type and a Boolean, then gathers the matching components from the joint's GameObject
 * and its children into result. Both inputs are echoed to their outputs. A null or non-joint input
 * sets errorMessage and fires "Error" before any cast of the other inputs.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Do")]
	[VisualLogicBlockDescription("CharacterJoint.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
	[Obsolete]
	public class CharacterJointGetComponentsInChildrenDo1 : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable errorMessage = new Variable("errorMessage", typeof(String));
		public Variable tIn = new Variable("t", "Type", "System", "Type", isInstance: true);
		public Variable tOut = new Variable("t", "Type", "System", "Type");
		/// <summary>
		/// The flag must hold a boxed bool for the unboxing cast in In to succeed.
		/// </summary>
		public Variable includeInactiveIn = new Variable("includeInactive", "Boolean", "System", "Boolean", isInstance: true);
		public Variable includeInactiveOut = new Variable("includeInactive", "Boolean", "System", "Boolean");
		public Variable result = new Variable("result", "Component[]", "UnityEngine", "Component[]", Variable.DataDirection.Output);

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

			
			// Unboxing includeInactiveIn.Value throws NullReferenceException when the value is
			// null and InvalidCastException when it holds a non-bool. Either way In exits with no
			// trigger fired.
			result.Value = CharacterJoint.GetComponentsInChildren((System.Type) tIn.Value, (System.Boolean) includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// The echoes run after the call, so they happen only when both casts succeeded.
			includeInactiveOut.Value = includeInactiveIn.Value;
			ActivateTrigger();
			return;
		}
	}
}
