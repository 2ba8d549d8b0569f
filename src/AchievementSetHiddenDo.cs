/*
 * Calls SetHidden on an Achievement with a Boolean input, then outputs that Boolean and the same
 * Achievement instance. A null or wrongly typed instance fires Error and returns before anything
 * is changed.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Achievement.SetHidden()

Input parameters:
 - Achievement Instance (Achievement)
 - value (Boolean)

Output parameters:
 - value (Boolean)
")]
    [VisualLogicBlockAttribute("SetHidden","UnityEngine/Achievement",ParentName="Achievement Do")]
    public class AchievementSetHiddenDo : LogicBlock
    {

        public Variable AchievementIn;
        public Variable errorMessage;
        public Variable valueIn;
        public Variable valueOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast maps both a null Value and an object of another type to null, so one
            // check routes both to Error.
            UnityEngine.SocialPlatforms.Impl.Achievement AchievementInValue = AchievementIn.Value as UnityEngine.SocialPlatforms.Impl.Achievement;

            if (AchievementInValue == null)
            {
                errorMessage.Value = "Achievement Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unboxing to Boolean throws for null or any other boxed type. No try surrounds this
            // call, so the exception escapes the block.
            AchievementInValue.SetHidden(((Boolean)valueIn.Value));

            valueOut.Value = valueIn.Value;
            // The same instance that was changed is output for later blocks.
            result.Value = AchievementInValue;

            ActivateTrigger();  
        }
    }
}
