/*
 * Builds a Unity AchievementDescription from seven inputs when the entry trigger fires, then
 * copies each input to its matching output. The constructor call, the copies and the success
 * trigger share one try block. Any exception thrown there, such as an unboxing failure, sets a
 * fixed message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AchievementDescription Constructor

Input parameters:
 - id (String)
 - title (String)
 - image (Texture2D)
 - achievedDescription (String)
 - unachievedDescription (String)
 - hidden (Boolean)
 - points (Int32)

Output parameters:
 - id (String)
 - title (String)
 - image (Texture2D)
 - achievedDescription (String)
 - unachievedDescription (String)
 - hidden (Boolean)
 - points (Int32)
 - result (Instance of AchievementDescription)
 - errorMessage (String)
")]
    [VisualLogicBlockAttribute("Instance","UnityEngine/AchievementDescription",ParentName="AchievementDescription Create")]
    public class AchievementDescriptionConstructor : LogicBlock
    {
        public Variable idIn;
        public Variable idOut;
        public Variable titleIn;
        public Variable titleOut;
        public Variable imageIn;
        public Variable imageOut;
        public Variable achievedDescriptionIn;
        public Variable achievedDescriptionOut;
        public Variable unachievedDescriptionIn;
        public Variable unachievedDescriptionOut;
        public Variable hiddenIn;
        public Variable hiddenOut;
        public Variable pointsIn;
        public Variable pointsOut;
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
                // Reference-typed inputs (the strings and the Texture2D) accept null and pass it
                // to the constructor as null. A wrong object type makes the cast throw. Hidden and
                // points are unboxed, so null or any boxed type other than Boolean and Int32 also
                // throws. For example, a boxed long for points fails even if its value is 10. In
                // every such case result keeps its old value.
                result.Value = new UnityEngine.SocialPlatforms.Impl.AchievementDescription((String)idIn.Value, (String)titleIn.Value, (UnityEngine.Texture2D)imageIn.Value, (String)achievedDescriptionIn.Value, (String)unachievedDescriptionIn.Value, (Boolean)hiddenIn.Value, (Int32)pointsIn.Value);
                idOut.Value = idIn.Value;
                titleOut.Value = titleIn.Value;
                imageOut.Value = imageIn.Value;
                achievedDescriptionOut.Value = achievedDescriptionIn.Value;
                unachievedDescriptionOut.Value = unachievedDescriptionIn.Value;
                hiddenOut.Value = hiddenIn.Value;
                pointsOut.Value = pointsIn.Value;
                // Because this call sits inside the try, an exception it throws reaches the catch
                // as well.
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
