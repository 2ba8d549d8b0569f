/*
 * Returns the instance ID of a TrailRenderer through a visual logic block that is marked obsolete.
 * The In entry reads TrailRendererIn first. When it holds no live TrailRenderer, In writes
 * errorMessage and fires Error. Otherwise it stores the ID in result and fires the unnamed
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Do")]
    [VisualLogicBlockDescriptionAttribute(@"TrailRenderer.GetInstanceID()

Input parameters:
 - TrailRenderer Instance (TrailRenderer)

Output parameters:
 - result (Int32)
")]
    [System.ObsoleteAttribute()]
    public class TrailRendererGetInstanceIDDo : LogicBlock
    {
        
        public Variable TrailRendererIn;
        public Variable errorMessage;
        public Variable result;
        
        public TrailRendererGetInstanceIDDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute()]
        public void In()
        {
            // The as cast turns any value that is not a TrailRenderer into null, so a wrong type
            // takes the same Error path as an empty input.
            UnityEngine.TrailRenderer trailRenderer = TrailRendererIn.Value as UnityEngine.TrailRenderer;
            if ( trailRenderer == null )
            {
                errorMessage.Value = "TrailRenderer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            result.Value = trailRenderer.GetInstanceID(  );
            ActivateTrigger();
        }
    }
}
