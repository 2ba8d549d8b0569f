/*
 * Builds a Unity Achievement from an id and a percent when the entry trigger fires, then copies
 * both inputs to their outputs. Any exception during construction or the copies fires the Error
 * trigger with a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Achievement Constructor

Input parameters:
 - id (String)
 - percent (Double)

Output parameters:
 - id (String)
 - percent (Double)
 - result (Instance of Achievement)
 - errorMessage (String)
")]
    [VisualLogicBlockAttribute("Instance","UnityEngine/Achievement",ParentName="Achievement Create")]
    public class AchievementConstructor1 : LogicBlock
    {
        public Variable idIn;
        public Variable idOut;
        public Variable percentIn;
        public Variable percentOut;
        public Variable result;
        public Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        [EntryTrigger]
        public void In()
        {
            try
            {
                // A null id casts to a null string. A null or non-Double percent throws during
                // unboxing, so result is left unchanged and the catch takes over.
                result.Value = new UnityEngine.SocialPlatforms.Impl.Achievement((String)idIn.Value, (Double)percentIn.Value);
                idOut.Value = idIn.Value;
                percentOut.Value = percentIn.Value;
                // ActivateTrigger sits inside the try, so an exception it raises also ends in the
                // Error branch.
                ActivateTrigger();
            }
            catch
            {
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
