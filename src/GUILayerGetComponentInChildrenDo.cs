/*
 * Exposes a GUILayer's GetComponentInChildren(Type) as a visual logic block. In reads the
 * GUILayer, searches with the Type in tIn, writes the found component to result and copies the
 * type to tOut. A null or non-GUILayer input sets errorMessage and fires Error, and no output is
 * touched.
 */
using System;
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/GUILayer", ParentName = "[Inherited] GUILayer Do")]
    [VisualLogicBlockDescriptionAttribute("GUILayer.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class GUILayerGetComponentInChildrenDo : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public Variable tIn;
        public Variable tOut;
        public Variable result;

        public GUILayerGetComponentInChildrenDo() : base() {}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #region Functionality


        [EntryTriggerAttribute]
        public void In()
        {

            // Both a null slot and a value of another type produce null here, sending the block
            // down the Error path.
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            // Check if Instance Reference is NULL:
            if (v_GUILayerIn == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }



            // Unity checks the GUILayer's own GameObject before its children, and this overload
            // skips inactive children. A non-Type tIn throws InvalidCastException before tOut is
            // set.
            result.Value = v_GUILayerIn.GetComponentInChildren((global::System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }




        #endregion
    }
}
