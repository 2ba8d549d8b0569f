/*
 * Classifies the current screen into one of six common aspect ratios and branches the logic graph
 * by that result. Get calls the static GetScreenAspectRatio, stores the returned Vector2 in
 * ratioOut, and fires the output trigger whose name matches the ratio. GetScreenAspectRatio
 * compares the long-to-short side ratio against ordered tolerance bands. Anything past the last
 * band comes back as (1, 1), which Get reports as "OTHER".
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime.Core;

namespace Obvobex.Elrivik.Runtime.Blocks
{
    [VisualLogicBlockDescriptionAttribute("")]
    [VisualLogicBlockAttribute("GET ASPECT RATIO", "SCREEN", ParentName = "SCREEN")]
    public class GetScreenAspectRAtio: LogicBlock
    {
        #region Attributes
        /// <summary>
        /// Holds a Vector2 such as (16, 9), not the raw float ratio.
        /// </summary>
        public Variable ratioOut;
        #endregion

        #region Custom code

        /// <summary>
        /// Each branch below must name a trigger registered in OnInitializeDefaultData. The result
        /// (1, 1) matches none of them and falls through to "OTHER".
        /// </summary>
        [EntryTriggerAttribute()]
        private void Get()
        {
            var ratio = GetScreenAspectRatio();
            ratioOut.Value = ratio;

            if (ratio == new Vector2(4, 3))
                ActivateTrigger(entryTriggerOut: "4/3");

            else if (ratio == new Vector2(3, 2))
                ActivateTrigger(entryTriggerOut: "3/2");

            else if (ratio == new Vector2(16, 9))
                ActivateTrigger(entryTriggerOut: "16/9");

            else if (ratio == new Vector2(16, 10))
                ActivateTrigger(entryTriggerOut: "16/10");

            else if (ratio == new Vector2(5, 3))
                ActivateTrigger(entryTriggerOut: "5/3");

            else if (ratio == new Vector2(12, 7))
                ActivateTrigger(entryTriggerOut: "12/7");

            else
                ActivateTrigger(entryTriggerOut: "OTHER");
        }

        /// <summary>
        /// Orientation-independent: 1920x1080 and 1080x1920 both give 1.777, which falls in 1.747
        /// to 1.807 and returns (16, 9).
        /// </summary>
        public static Vector2 GetScreenAspectRatio()
        {
            // Each band spans this distance on both sides of its nominal ratio.
            var tolerance = 0.03f;

            float width = (float)Screen.width;
            float height = (float)Screen.height;
            
            // If height is zero, the result is infinity, which goes to the final (1, 1). With both
            // sides zero, NaN fails every comparison and also ends at (1, 1).
            float ratio = width > height ? width/height : height/width;

            // Checks run in order and the first match wins. Everything below 1.363 maps to 4:3,
            // including narrower screens like 5:4.
            if (ratio < 1.333f - tolerance)
            {
                return new Vector2(4, 3);
            }
            if (ratio >= 1.333f - tolerance && ratio < 1.333f + tolerance)
            {
                return new Vector2(4, 3);
            }

            // The 3:2 result covers 1.363 up to 1.53.
            if (ratio >= 1.333f + tolerance && ratio < 1.5f - tolerance)
            {
                return new Vector2(3, 2);
            }

            if (ratio >= 1.5f - tolerance && ratio < 1.5f + tolerance)
            {
                return new Vector2(3, 2);
            }

            // The 16:10 result covers 1.53 up to 1.63.
            if (ratio >= 1.5f + tolerance && ratio < 1.6f - tolerance)
            {
                return new Vector2(16, 10);
            }

            if (ratio >= 1.6f - tolerance && ratio < 1.6f + tolerance)
            {
                return new Vector2(16, 10);
            }

            // The 5:3 result covers 1.63 up to about 1.6966.
            if (ratio >= 1.6f + tolerance && ratio < 1.6666f - tolerance)
            {
                return new Vector2(5, 3);
            }

            if (ratio >= 1.6666f - tolerance && ratio < 1.6666f + tolerance)
            {
                return new Vector2(5, 3);
            }

            // The lower bound here is above the upper bound, so this test never passes. Values
            // from about 1.6966 are caught by the next band instead.
            if (ratio >= 1.6666f + tolerance && ratio < 1.7f - tolerance)
            {
                return new Vector2(12, 7);
            }

            // Reached only for ratios from about 1.6966 to 1.73, because earlier bands return
            // first.
            if (ratio >= 1.7f - tolerance && ratio < 1.7f + tolerance)
            {
                return new Vector2(12, 7);
            }

            if (ratio >= 1.7f + tolerance && ratio < 1.777f - tolerance)
            {
                return new Vector2(16, 9);
            }

            if (ratio >= 1.777f - tolerance && ratio < 1.777f + tolerance)
            {
                return new Vector2(16, 9);
            }

            // Ratios of 1.807 or more, for example 2560x1080 at about 2.37, land here.
            return new Vector2(1, 1);
        }
        #endregion

        #region Generated

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("4/3");
            RegisterOutputTrigger("3/2");
            RegisterOutputTrigger("16/9");
            RegisterOutputTrigger("16/10");
            RegisterOutputTrigger("5/3");
            RegisterOutputTrigger("12/7");
            RegisterOutputTrigger("OTHER");
        }

        #endregion
    }
}
