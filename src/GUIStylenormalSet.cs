/*
 * Assigns normalIn as the normal state of a GUIStyle and outputs the same style on GUIStyleOut
 * before firing the default trigger. A missing style sets errorMessage and fires Error with the
 * style untouched.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("normal", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription(@"Sets normal (GUIStyleState) property of GUIStyle")]
    public class GUIStylenormalSet : LogicBlock
    {  
        public Variable GUIStyleIn;
        public Variable normalIn;
        public Variable GUIStyleOut;
        public Variable errorMessage;
    
        public override void OnInitializeDefaultData()
        {
          RegisterOutputTrigger("Exit");
          RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            GUIStyle GUIStyleInasGUIStyle = ( GUIStyleIn.Value as GUIStyle );

            switch(GUIStyleInasGUIStyle != null)
            {
                case true:
                    // GUIStyleState is a class, so the cast lets null through to the assignment.
                    // The style is updated before it is passed on.
                    GUIStyleInasGUIStyle.normal = (GUIStyleState)normalIn.Value;
                    GUIStyleOut.Value = GUIStyleInasGUIStyle;
                    ActivateTrigger();
                break;

                case false:
                    errorMessage.Value = "GUIStyle is NULL";
                    ActivateTrigger("Error");
                break;
            }
        }
   }   
}
