using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    /// <summary>
    /// Graph block that reads the renderer property of a BoxCollider input and publishes it on
    /// rendererOut. It is marked Obsolete, so any code that references it gets a compiler warning.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockAttribute("renderer", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of BoxCollider")]
    public class BoxColliderrendererGet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable rendererOut;
        public Variable errorMessage;

        public BoxColliderrendererGet(){}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var _ext = true;
            // The as cast gives null both for an empty input and for a value of another type, so
            // both of these take the Error path.
            var variable16 = BoxColliderIn.Value as UnityEngine.BoxCollider;            
            var variable18 = variable16 != null;
            if(!variable18)
            {
                // On this path rendererOut is left unchanged and errorMessage carries the reason.
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
            }
            else if(variable18 == _ext)
            {            
                // The output is written before the default trigger fires, so downstream blocks
                // read the new value.
                rendererOut.Value = variable16.renderer;
                ActivateTrigger();
            }
        }
    }
}
