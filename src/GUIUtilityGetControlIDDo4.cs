/*
 * Exposes the GetControlID overload that takes an int hint, a focus type and a rect. In unpacks
 * the three inputs in that order and stores the returned ID in result. It then echoes every input
 * to its Out port and fires the default trigger, followed by the custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetControlID", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.GetControlID()

Input parameters:
 - hint (Int32)
 - focus (FocusType)
 - position (Rect)

Output parameters:
 - hint (Int32)
 - focus (FocusType)
 - position (Rect)
 - result (Int32)
")]		
    public class GUIUtilityGetControlIDDo4 : LogicBlock
    {
        public Variable hintIn = null;
        public Variable hintOut = null;
        public Variable focusIn = null;
        public Variable focusOut = null;
        public Variable positionIn = null;
        public Variable positionOut = null;
        public Variable result = null;


        public GUIUtilityGetControlIDDo4()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// The arguments follow the overload's order, which is hint, then focus, then position.
			// The result port receives the int that GetControlID returns.
			result.Value = GUIUtility.GetControlID(	(int)hintIn.Value,
								(FocusType)focusIn.Value,
								(Rect)positionIn.Value
								);

			this.hintOut.Value = this.hintIn.Value;
			this.focusOut.Value = this.focusIn.Value;
			this.positionOut.Value = this.positionIn.Value;

			// All outputs are assigned before ActivateTrigger runs, so they already hold this
			// call's values when the triggers fire.
			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
