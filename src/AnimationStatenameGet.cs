/*
 * Reads AnimationState.name into nameOut. In casts the input to an AnimationState, copies the
 * string and fires the parameterless trigger. A null or wrong-typed input sets errorMessage and
 * fires Error instead, so nameOut is not updated.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return name (String) property of AnimationState")]
    [VisualLogicBlock("name", "UnityEngine/AnimationState", ParentName = "AnimationState Get")]
    public class AnimationStatenameGet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable nameOut;
        public Variable errorMessage;
        
        public AnimationStatenameGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.AnimationState animationstatein = AnimationStateIn.Value as UnityEngine.AnimationState;
            if (animationstatein == null)
            {
                errorMessage.Value = "AnimationState is NULL";
                ActivateTrigger("Error");
                return;
            }
            if (animationstatein != null)
            {
                // This string output can feed nameIn of the name Set block, whose reference cast
                // accepts any string, including null.
                nameOut.Value = animationstatein.name;
                ActivateTrigger();
            }
        }
    }
}
