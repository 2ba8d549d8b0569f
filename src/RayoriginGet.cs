/*
 * Reads the origin of a Ray input on entry, writes it to originOut, then fires the default trigger
 * followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return origin (Vector3) property of Ray")]
    [VisualLogicBlock("origin", "UnityEngine/Ray", ParentName = "Ray Get")]
    public class RayoriginGet : LogicBlock
    {
		public Variable RayIn;
		public Variable originOut;
 
        public RayoriginGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// If RayIn does not hold a Ray, this cast throws, so originOut and the triggers are
			// skipped.
			UnityEngine.Ray instance = (UnityEngine.Ray)(RayIn.Value);
			originOut.Value = instance.origin;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
