/*
 * Exposes the GetControlID overload keyed by a GUIContent, a focus type and a rect. In reads the
 * three inputs in that order and stores the returned control ID in result. It then passes each
 * input through to its Out port and fires the default trigger, then the custom triggers. It is the
 * third of the GetControlID blocks, alongside Do3 and Do4.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetControlID", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.GetControlID()

Input parameters:
 - contents (GUIContent)
 - focus (FocusType)
 - position (Rect)

Output parameters:
 - contents (GUIContent)
 - focus (FocusType)
 - position (Rect)
 - result (Int32)
")]		
    public class GUIUtilityGetControlIDDo5 : LogicBlock
    {
        public Variable contentsIn = null;
        public Variable contentsOut = null;
        public Variable focusIn = null;
        public Variable focusOut = null;
        public Variable positionIn = null;
        public Variable positionOut = null;
        public Variable result = null;


        public GUIUtilityGetControlIDDo5()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			result.Value = GUIUtility.GetControlID(	(GUIContent)contentsIn.Value,
								(FocusType)focusIn.Value,
								(Rect)positionIn.Value
								);

			this.contentsOut.Value = this.contentsIn.Value;
			this.focusOut.Value = this.focusIn.Value;
			this.positionOut.Value = this.positionIn.Value;

			// ActivateTrigger runs before ActivateCustomTriggers. Both run only after result and
			// every Out port have been set.
			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
