/*
 * Renames a GUIStyle from nameIn and passes the same style object on through GUIStyleOut before
 * firing the default trigger. If no style is given it sets errorMessage and fires Error without
 * changing anything.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("name", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set")]
    [VisualLogicBlockDescription(@"Sets name (String) property of GUIStyle")]
    public class GUIStylenameSet : LogicBlock
    {  
        public Variable GUIStyleIn;
        public Variable nameIn;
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
                    // A null nameIn passes the string cast and is assigned. The rename happens
                    // first, so the next block sees it.
                    GUIStyleInasGUIStyle.name = (string)nameIn.Value;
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
