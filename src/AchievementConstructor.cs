/*
 * Builds a Unity Achievement from five input variables when the entry trigger fires. It then
 * copies each input to a matching output, so later blocks can read the values that were used.
 * Construction, the copies and the success trigger all run inside one try block. Any exception
 * there, such as a failed cast, sets a fixed error message and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Achievement Constructor

Input parameters:
 - id (String)
 - percentCompleted (Double)
 - completed (Boolean)
 - hidden (Boolean)
 - lastReportedDate (DateTime)

Output parameters:
 - id (String)
 - percentCompleted (Double)
 - completed (Boolean)
 - hidden (Boolean)
 - lastReportedDate (DateTime)
 - result (Instance of Achievement)
 - errorMessage (String)
")]
    [VisualLogicBlockAttribute("Instance","UnityEngine/Achievement",ParentName="Achievement Create")]
    public class AchievementConstructor : LogicBlock
    {
        public Variable idIn;
        public Variable idOut;
        public Variable percentCompletedIn;
        public Variable percentCompletedOut;
        public Variable completedIn;
        public Variable completedOut;
        public Variable hiddenIn;
        public Variable hiddenOut;
        public Variable lastReportedDateIn;
        public Variable lastReportedDateOut;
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
                // Each Value is cast explicitly. A null id passes through as a null string. A null
                // or differently boxed Double, Boolean or DateTime throws here, which skips the
                // output copies, leaves result unchanged and sends control to the catch.
                result.Value = new UnityEngine.SocialPlatforms.Impl.Achievement((String)idIn.Value, (Double)percentCompletedIn.Value, (Boolean)completedIn.Value, (Boolean)hiddenIn.Value, (DateTime)lastReportedDateIn.Value);
                idOut.Value = idIn.Value;
                percentCompletedOut.Value = percentCompletedIn.Value;
                completedOut.Value = completedIn.Value;
                hiddenOut.Value = hiddenIn.Value;
                lastReportedDateOut.Value = lastReportedDateIn.Value;
                // ActivateTrigger is called inside the try, so an exception it throws is also
                // caught and reported through Error after success was signalled.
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
