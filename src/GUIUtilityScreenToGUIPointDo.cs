/*
 * Converts a screen-space point to GUI space with GUIUtility.ScreenToGUIPoint, the reverse of the
 * GUIToScreenPoint block. In stores the converted point in result, echoes screenPointIn to
 * screenPointOut and fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUIUtility.ScreenToGUIPoint()

Input parameters:
 - screenPoint (Vector2)

Output parameters:
 - screenPoint (Vector2)
 - result (Vector2)
")]		
    [VisualLogicBlock("ScreenToGUIPoint", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    public class GUIUtilityScreenToGUIPointDo : LogicBlock
    {
        public Variable screenPointIn = null;
        public Variable screenPointOut = null;
        public Variable result = null;


        public GUIUtilityScreenToGUIPointDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// The conversion depends on the current GUI matrix and group offsets. As a result, the
			// same screen point can map to different GUI points in different GUI contexts.
			result.Value = GUIUtility.ScreenToGUIPoint(	(Vector2)screenPointIn.Value
								);

			this.screenPointOut.Value = this.screenPointIn.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
