/*
 * Tests whether a GameObject carries a given tag, as a visual logic block that branches on the
 * answer. When In fires, it compares the tag, stores the Boolean in result and copies the tag to
 * tagOut. It then fires the default trigger for true and FALSE for false. TRUE and FALSE are the
 * only triggers registered, and errorMessage is never written.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescriptionAttribute( @"GameObject.CompareTag()

Input parameters:
 - GameObject Instance (GameObject)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
	public class GameObjectCompareTagDo : LogicBlock
	{
		//Member Variables
		public Variable GameObjectIn; //UnityEngine.GameObject (Instance)
		public Variable errorMessage; //System.String
		public Variable tagIn; //System.String
		public Variable tagOut; //System.String
		public Variable result; //System.Boolean
		public GameObjectCompareTagDo(){}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
        //Inputs
		[EntryTrigger]
		public void In()
		{
			// A direct cast is used here rather than as, so there is no null check and no Error
			// branch before CompareTag runs.
			GameObject GameObjectIn_typed = (GameObject)GameObjectIn.Value;
			result.Value = (Boolean) GameObjectIn_typed.CompareTag((String)(object)tagIn.Value);
			tagOut.Value=tagIn.Value;
				// result is read back after being set, so the branch always matches the value that
				// later blocks will see.
				if ((Boolean)result.Value) ActivateTrigger(); else ActivateTrigger("FALSE");
		}	//end In()
	}//end GameObjectCompareTagDo 
}
