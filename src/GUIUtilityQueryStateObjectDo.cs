/*
 * Reads per-control state through GUIUtility.QueryStateObject without creating any. In passes tIn
 * as a System.Type and controlIDIn as an int, then stores the returned object in result. It echoes
 * both inputs to their Out ports and fires the default and custom triggers.
 */
using System;

using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("QueryStateObject", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.QueryStateObject()

Input parameters:
 - t (Type)
 - controlID (Int32)

Output parameters:
 - t (Type)
 - controlID (Int32)
 - result (System.Object)
")]		
    public class GUIUtilityQueryStateObjectDo : LogicBlock
    {
        public Variable tIn = null;
        public Variable tOut = null;
        public Variable controlIDIn = null;
        public Variable controlIDOut = null;
        public Variable result = null;


        public GUIUtilityQueryStateObjectDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// QueryStateObject only returns state that is already stored for the control ID. When
			// nothing is stored, result is set to null.
			result.Value = GUIUtility.QueryStateObject(	(System.Type)tIn.Value,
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
