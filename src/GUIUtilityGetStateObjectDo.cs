/*
 * Fetches per-control state through GUIUtility.GetStateObject. In passes the Type held in tIn and
 * the int in controlIDIn, then writes the returned object to result. It echoes both inputs to
 * their Out ports and fires the default and custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetStateObject", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.GetStateObject()

Input parameters:
 - t (Type)
 - controlID (Int32)

Output parameters:
 - t (Type)
 - controlID (Int32)
 - result (System.Object)
")]		
    public class GUIUtilityGetStateObjectDo : LogicBlock
    {
        public Variable tIn = null;
        public Variable tOut = null;
        public Variable controlIDIn = null;
        public Variable controlIDOut = null;
        public Variable result = null;


        public GUIUtilityGetStateObjectDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// GetStateObject returns the object already stored for this control ID, or creates a
			// new one of type t. This differs from the QueryStateObject block, which never creates
			// one.
			result.Value = GUIUtility.GetStateObject(	(System.Type)tIn.Value,
								(int)controlIDIn.Value
								);

			this.tOut.Value = this.tIn.Value;
			this.controlIDOut.Value = this.controlIDIn.Value;

			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
