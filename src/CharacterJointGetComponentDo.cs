/*
 * Exposes CharacterJoint.GetComponent(Type) as a graph block. In reads the joint and a Type from
 * the input variables and looks up the component. It writes the result and echoes the Type to
 * typeOut. Both output triggers are registered in OnInitializeDefaultData. In fires "Error" with a
 * message when there is no joint, and otherwise fires the default trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
	[VisualLogicBlock("GetComponent", "UnityEngine/CharacterJoint", ParentName = "[Inherited] CharacterJoint Do")]
	[VisualLogicBlockDescription("CharacterJoint.GetComponent()\r\n\r\nInput parameters:\r\n - CharacterJoint Instance (CharacterJoint)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class CharacterJointGetComponentDo : LogicBlock
	{
		public Variable CharacterJointIn = new Variable("CharacterJoint", "CharacterJoint", "UnityEngine", "CharacterJoint", isInstance: true);
		public Variable errorMessage = new Variable("errorMessage", typeof(String));
		public Variable typeIn = new Variable("type", "Type", "System", "Type", isInstance: true);
		public Variable typeOut = new Variable("type", "Type", "System", "Type");
		public Variable result = new Variable("result", "Component", "UnityEngine", "Component", Variable.DataDirection.Output);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast gives null both for an empty input and for a value that is not a
			// CharacterJoint, so both cases take the error branch.
			var CharacterJoint = CharacterJointIn.Value as UnityEngine.CharacterJoint;

			if (CharacterJoint == null)		
			{
				errorMessage.Value = "CharacterJoint Instance is NULL";
				ActivateTrigger("Error");
				return;										
			}

			
			// A null input casts to a null Type. A value of any other type throws
			// InvalidCastException, which is not caught here, so no output is written and no
			// trigger fires.
			result.Value = CharacterJoint.GetComponent((System.Type) typeIn.Value);
			typeOut.Value = typeIn.Value;
			ActivateTrigger();
			return;
		}
	}
}
