/*
 * Reads a Transform's worldToLocalMatrix, the Matrix4x4 that maps world-space points into its
 * local space, into worldtolocalmatrixOut. A null, destroyed or non-Transform input writes
 * errorMessage and fires Error. Otherwise the matrix is stored and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
    [VisualLogicBlockAttribute("worldToLocalMatrix", "UnityEngine/Transform", ParentName = "Transform Get")]
    [VisualLogicBlockDescriptionAttribute("Return worldToLocalMatrix (Matrix4x4) property of Transform")]
    public class TransformworldToLocalMatrixGet : LogicBlock
    {
        
        public Variable TransformIn;
        public Variable worldtolocalmatrixOut;
        public Variable errorMessage;
        
        public TransformworldToLocalMatrixGet()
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
            bool expected = true;
            UnityEngine.Transform target = TransformIn.Value as UnityEngine.Transform;
            bool hasTarget;
            hasTarget = target != null;
            if ( !hasTarget )
            {
                errorMessage.Value = "Transform is NULL";
                ActivateTrigger("Error");
            }
            else if ( hasTarget == expected )
            {
                // Matrix4x4 is a struct, so this output stays fixed if the Transform later moves,
                // rotates or rescales.
                worldtolocalmatrixOut.Value = target.worldToLocalMatrix;
                ActivateTrigger();
            }
        }
    }
}
