/*
 * Overwrites all four components of a copied Vector4 input with new_x, new_y, new_z and new_w, and
 * echoes the four new values. It then stores the copy in result and fires the default and custom
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Set", "Math/Vector4",
        ParentName = "Vector4 Do" )]
	[VisualLogicBlockDescription(
"Vector4.Set()\r\n\r\nInput parameters:\r\n - Vector4 Instance (Vector4)\r\n - new_x (Single)\r\n - new_y (Single)\r\n - new_z (Single)\r\n - new_w (Single)\r\n\r\nOutput parameters:\r\n - new_x (Single)\r\n - new_y (Single)\r\n - new_z (Single)\r\n - new_w (Single)\r\n" )]
	public class Vector4SetDo : LogicBlock
	{
		public Variable Vector4In;
		public Variable new_xIn;
		public Variable new_xOut;
		public Variable new_yIn;
		public Variable new_yOut;
		public Variable new_zIn;
		public Variable new_zOut;
		public Variable new_wIn;
		public Variable new_wOut;
		public Variable result;
		
		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Set replaces every component, so the input's own values never reach result. The cast
			// still runs and must succeed.
			Vector4 localVector4 = (Vector4)( Vector4In.Value );
			localVector4.Set((Single)(new_xIn.Value), (Single)(new_yIn.Value), (Single)(new_zIn.Value), (Single)(new_wIn.Value));
			
			{
				new_xOut.Value = new_xIn.Value;
			}
			{
				new_yOut.Value = new_yIn.Value;
			}
			{
				new_zOut.Value = new_zIn.Value;
			}
			{
				new_wOut.Value = new_wIn.Value;
			}
			// For example, input (9,9,9,9) with new values (1,2,3,4) ends as result (1,2,3,4).
			result.Value = localVector4;
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}


        public override bool GetUseCustomTriggers() { return true; }
    }
}
