/*
 * Calls SetImage on an AchievementDescription taken from an input variable. It then outputs both
 * the texture it passed in and the same description instance. A missing or wrongly typed instance
 * fires Error and returns early. The image cast has no try around it.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AchievementDescription.SetImage()

Input parameters:
 - AchievementDescription Instance (AchievementDescription)
 - image (Texture2D)

Output parameters:
 - image (Texture2D)
")]
    [VisualLogicBlockAttribute("SetImage","UnityEngine/AchievementDescription",ParentName="AchievementDescription Do")]
    public class AchievementDescriptionSetImageDo : LogicBlock
    {

        public Variable AchievementDescriptionIn;
        public Variable errorMessage;
        public Variable imageIn;
        public Variable imageOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null both for a null Value and for an object of another type, so
            // the single check below covers both cases.
            UnityEngine.SocialPlatforms.Impl.AchievementDescription AchievementDescriptionInValue = AchievementDescriptionIn.Value as UnityEngine.SocialPlatforms.Impl.AchievementDescription;

            if (AchievementDescriptionInValue == null)
            {
                errorMessage.Value = "AchievementDescription Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The Texture2D cast lets null through. An object of any other type throws
            // InvalidCastException here, uncaught, before any output is written.
            AchievementDescriptionInValue.SetImage(((UnityEngine.Texture2D)imageIn.Value));

            imageOut.Value = imageIn.Value;
            // The same instance that SetImage was called on goes out, so later blocks see the
            // change.
            result.Value = AchievementDescriptionInValue;

            ActivateTrigger();  
        }
    }
}
