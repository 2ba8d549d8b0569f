/*
 * Creates a Unity Achievement with the parameterless constructor and stores it in result, with no
 * inputs to read.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Achievement Constructor

Output parameters:
 - result (Instance of Achievement)
 - errorMessage (String)
")]
    [VisualLogicBlockAttribute("Instance","UnityEngine/Achievement",ParentName="Achievement Create")]
    public class AchievementConstructor2 : LogicBlock
    {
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
                // No input casts happen, so only the constructor itself can send control to the
                // catch.
                result.Value = new UnityEngine.SocialPlatforms.Impl.Achievement();
                
                ActivateTrigger();
            }
            catch
            {
                // The message is fixed text, so the exception's own details are not passed on to
                // the output.
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
            }
        }
    }
}
