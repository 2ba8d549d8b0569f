using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{    
    /// <summary>
    /// Graph block that reads the guiText property of a BoxCollider input and publishes it on
    /// guitextOut. It is marked Obsolete, so any code that references it gets a compiler warning.
    /// </summary>
    [Obsolete]
    [VisualLogicBlockAttribute("guiText", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of BoxCollider")]
    public class BoxColliderguiTextGet : LogicBlock
    {
        public Variable BoxColliderIn;
        public Variable guitextOut;
        public Variable errorMessage;

        public BoxColliderguiTextGet(){}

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
            var variable26 = BoxColliderIn.Value as UnityEngine.BoxCollider;            
            var variable28 = variable26 != null;
            if(!variable28)
            {
                // On this path guitextOut is left unchanged and errorMessage carries the reason.
                errorMessage.Value = "BoxCollider is NULL";
                ActivateTrigger("Error");
            }
            else if(variable28 == _ext)
            {            
                // The output is written before the default trigger fires, so downstream blocks
                // read the new value.
                guitextOut.Value = variable26.guiText;
                ActivateTrigger();
            }
        }
    }
}
