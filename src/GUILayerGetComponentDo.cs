/*
 * Exposes a GUILayer's GetComponent(Type) as a visual logic block. When the In entry trigger
 * fires, it reads a GUILayer from GUILayerIn and looks up a component of the Type held in typeIn.
 * It writes the match to result and copies the type to typeOut. A missing instance instead sets
 * errorMessage and fires the Error trigger registered in OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // OBSOLETE
    [Obsolete]
    [VisualLogicBlockAttribute("GetComponent", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [VisualLogicBlockDescriptionAttribute("GUILayer.GetComponent()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    public class GUILayerGetComponentDo : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public Variable typeIn;
        public Variable typeOut;
        public Variable result;

        public GUILayerGetComponentDo() : base() {}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #region Functionality


        [EntryTriggerAttribute]
        public void In()
        {

            // The as cast yields null both for an empty input and for a value of another type, so
            // both cases take the Error path.
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            // Check if Instance Reference is NULL:
            if (v_GUILayerIn == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }



            // A typeIn value that is not a System.Type throws InvalidCastException here, before
            // result or typeOut is written; no match gives a null result on the normal exit.
            result.Value = v_GUILayerIn.GetComponent((global::System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }




        #endregion
    }
}
