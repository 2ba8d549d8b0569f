/*
 * Rotates the GUI drawing matrix around a pivot by calling GUIUtility.RotateAroundPivot. The call
 * returns nothing, so In only forwards angleIn and pivotPointIn to their Out ports before firing
 * the default and custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GUIUtility.RotateAroundPivot()

Input parameters:
 - angle (Single)
 - pivotPoint (Vector2)

Output parameters:
 - angle (Single)
 - pivotPoint (Vector2)
")]		
    [VisualLogicBlock("RotateAroundPivot", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    public class GUIUtilityRotateAroundPivotDo : LogicBlock
    {
        public Variable angleIn = null;
        public Variable angleOut = null;
        public Variable pivotPointIn = null;
        public Variable pivotPointOut = null;


        public GUIUtilityRotateAroundPivotDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// RotateAroundPivot changes GUI.matrix, and the angle is in degrees. The change stays
			// in effect for GUI drawn afterwards until the matrix is reset, so an angle of 90
			// turns everything drawn next a quarter turn about pivotPoint.
			GUIUtility.RotateAroundPivot(	(float)angleIn.Value,
								(Vector2)pivotPointIn.Value
								);

			this.angleOut.Value = this.angleIn.Value;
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
