/*
 * Assigns a new id to an AchievementDescription and outputs the same instance, so every block
 * holding a reference sees the change. A null or wrongly typed instance leaves everything
 * untouched and fires Error with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("id","UnityEngine/AchievementDescription",ParentName="AchievementDescription Set")]
    [VisualLogicBlockDescription(@"Sets id (String) property of AchievementDescription")]
    public class AchievementDescriptionidSet : LogicBlock
    {
        public Variable AchievementDescriptionIn;
        public Variable idIn;
        
        public Variable AchievementDescriptionOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // The as cast maps both null and objects of another type to null, and the branch below
            // handles the two cases the same way.
            UnityEngine.SocialPlatforms.Impl.AchievementDescription AchievementDescriptionValue = AchievementDescriptionIn.Value as UnityEngine.SocialPlatforms.Impl.AchievementDescription;

            if (AchievementDescriptionValue != null)
            {
                // The string cast lets null through, so a null input sets the id to null. A
                // non-string object throws InvalidCastException, uncaught, before the output is
                // written.
                AchievementDescriptionValue.id = (String)idIn.Value;

                AchievementDescriptionOut.Value = AchievementDescriptionValue;

                ActivateTrigger();
            }
            else
            {
                errorMessage.Value = "AchievementDescription is NULL";
                ActivateTrigger("Error");
            }
        }
    }
}
