/*
 * Exposes a GUILayer's GetComponent lookup by type name as a visual logic block. In reads the
 * GUILayer from GUILayerIn, passes the string in typeIn to GetComponent, stores the match in
 * result and echoes the name to typeOut. A null or wrongly typed instance is reported through
 * errorMessage and the Error trigger instead.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [VisualLogicBlockDescriptionAttribute("GUILayer.GetComponent()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    public class GUILayerGetComponentDo1 : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public Variable typeIn;
        public Variable typeOut;
        public Variable result;

        public GUILayerGetComponentDo1() : base() {}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #region Functionality


        [EntryTriggerAttribute]
        public void In()
        {

            // Anything that is not a GUILayer, including an empty slot, becomes null here and is
            // routed to Error.
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            // Check if Instance Reference is NULL:
            if (v_GUILayerIn == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }



            // The name must be a string or the cast throws InvalidCastException. When no component
            // with that name is attached, GetComponent returns null and the block still exits
            // normally with a null result.
            result.Value = v_GUILayerIn.GetComponent((string)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }




        #endregion
    }
}
