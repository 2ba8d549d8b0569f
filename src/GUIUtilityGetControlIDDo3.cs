/*
 * Exposes the two-argument GetControlID overload, taking a focus type and a rect, as a logic
 * block. In casts both inputs, writes the returned control ID to result, copies each input to its
 * matching Out port and fires the default and custom triggers. The Do4 and Do5 blocks share the
 * "GetControlID" name and differ only in which overload they call.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetControlID", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.GetControlID()

Input parameters:
 - focus (FocusType)
 - position (Rect)

Output parameters:
 - focus (FocusType)
 - position (Rect)
 - result (Int32)
")]	
    public class GUIUtilityGetControlIDDo3 : LogicBlock
    {
        public Variable focusIn = null;
        public Variable focusOut = null;
        public Variable positionIn = null;
        public Variable positionOut = null;
        public Variable result = null;


        public GUIUtilityGetControlIDDo3()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			result.Value = GUIUtility.GetControlID(	(FocusType)focusIn.Value,
								(Rect)positionIn.Value
								);

			this.focusOut.Value = this.focusIn.Value;
			// Each In value is mirrored to its Out port only after the call has returned. The
			// outputs therefore match exactly what was passed to GetControlID.
			this.positionOut.Value = this.positionIn.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
