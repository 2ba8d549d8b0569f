/*
 * Builds a HideFlags value by OR-ing in one flag for each boolean input that is true, starting
 * from None. It writes the result, fires Exit and then runs the base custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    [VisualLogicBlockDescription(@"Builds value from selected flags")]
    [VisualLogicBlock("Build Flags", "UnityEngine/[Enumerations]/HideFlags", ParentName="HideFlags Do")]
    public class HideFlagsContainsDo1
        : LogicBlock
    {
        public Variable HideInHierarchyIn;
        
        
        public Variable HideInInspectorIn;
        
        
        public Variable DontSaveIn;
        
        
        public Variable NotEditableIn;
        
        
        public Variable HideAndDontSaveIn;
        
        
        public Variable result;
        
        
		public HideFlagsContainsDo1()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            HideFlags vresult;
            // With every input false the result stays None.
            vresult = HideFlags.None;
            // Each input is unboxed with (bool), so an empty or non-bool value throws and stops In
            // before result is written.
            if (((bool)(this.HideInHierarchyIn.Value)))
            {
                vresult = (vresult | HideFlags.HideInHierarchy);
            }
            if (((bool)(this.HideInInspectorIn.Value)))
            {
                vresult = (vresult | HideFlags.HideInInspector);
            }
            if (((bool)(this.DontSaveIn.Value)))
            {
                vresult = (vresult | HideFlags.DontSave);
            }
            if (((bool)(this.NotEditableIn.Value)))
            {
                vresult = (vresult | HideFlags.NotEditable);
            }
            // OR is idempotent, so when this flag is combined with flags it already includes, no
            // bit is added twice.
            if (((bool)(this.HideAndDontSaveIn.Value)))
            {
                vresult = (vresult | HideFlags.HideAndDontSave);
            }
            this.result.Value = vresult;
            this.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
