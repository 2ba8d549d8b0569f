/*
 * Renames an AnimationState from nameIn. In casts the state input, assigns the string to its name,
 * passes the same state on through AnimationStateOut and fires the parameterless trigger. A null
 * or wrong-typed state takes the Error trigger with a fixed message, and nothing is renamed.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/AnimationState", ParentName = "AnimationState Set")]
    [VisualLogicBlockDescription("Sets name (String) property of AnimationState")]
    public class AnimationStatenameSet : LogicBlock
    {
        public Variable AnimationStateIn;
        public Variable nameIn;
        public Variable AnimationStateOut;
        public Variable errorMessage;
        
        public AnimationStatenameSet()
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
                // The reference cast lets a null nameIn through to the property, while a
                // non-string value such as a boxed int throws here.
                animationstatein.name = (System.String)nameIn.Value;
                AnimationStateOut.Value = animationstatein;
                ActivateTrigger();
            }
        }
    }
}
