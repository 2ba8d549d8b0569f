/*
 * Converts a point from GUI space to screen space for a visual logic graph. In casts the value on
 * guiPointIn to Vector2 and stores the answer from GUIUtility.GUIToScreenPoint in result. It then
 * echoes the input to guiPointOut and fires the default trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUIUtility.GUIToScreenPoint()

Input parameters:
 - guiPoint (Vector2)

Output parameters:
 - guiPoint (Vector2)
 - result (Vector2)
")]		
    [VisualLogicBlock("GUIToScreenPoint", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    public class GUIUtilityGUIToScreenPointDo : LogicBlock
    {
        public Variable guiPointIn = null;
        public Variable guiPointOut = null;
        public Variable result = null;


        public GUIUtilityGUIToScreenPointDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			result.Value = GUIUtility.GUIToScreenPoint(	(Vector2)guiPointIn.Value
								);

			// The input point is passed through unchanged, so later blocks can read it alongside
			// its converted result.
			this.guiPointOut.Value = this.guiPointIn.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
