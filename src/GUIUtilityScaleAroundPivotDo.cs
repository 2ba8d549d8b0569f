/*
 * Scales the GUI drawing matrix around a pivot through GUIUtility.ScaleAroundPivot. No value is
 * returned, so In only copies scaleIn and pivotPointIn to their Out ports and then fires the
 * default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUIUtility.ScaleAroundPivot()

Input parameters:
 - scale (Vector2)
 - pivotPoint (Vector2)

Output parameters:
 - scale (Vector2)
 - pivotPoint (Vector2)
")]		
    [VisualLogicBlock("ScaleAroundPivot", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    public class GUIUtilityScaleAroundPivotDo : LogicBlock
    {
        public Variable scaleIn = null;
        public Variable scaleOut = null;
        public Variable pivotPointIn = null;
        public Variable pivotPointOut = null;


        public GUIUtilityScaleAroundPivotDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// This call alters GUI.matrix for whatever is drawn next. A scale of (1, 1) leaves
			// sizes unchanged, while (2, 2) doubles them about pivotPoint.
			GUIUtility.ScaleAroundPivot(	(Vector2)scaleIn.Value,
								(Vector2)pivotPointIn.Value
								);

			this.scaleOut.Value = this.scaleIn.Value;
			this.pivotPointOut.Value = this.pivotPointIn.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
