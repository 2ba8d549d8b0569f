/*
 * Wraps the static GUIUtility.ExitGUI call as a visual logic block that has no data ports.
 * Entering In calls ExitGUI, then fires the default trigger followed by any custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ExitGUI", "UnityEngine/GUIUtility", ParentName = "GUIUtility Do")]
    [VisualLogicBlockDescription(@"GUIUtility.ExitGUI()

")]		
    public class GUIUtilityExitGUIDo : LogicBlock
    {

        public GUIUtilityExitGUIDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			// ExitGUI takes no arguments, so this block reads and writes no Variable ports at all.
			GUIUtility.ExitGUI(	);


			ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
