/*
 * Exposes GUILayer.HitTest as a visual logic block. It asks which GUIElement lies under a screen
 * position. In takes the GUILayer from GUILayerIn and the Vector3 from screenPositionIn. It stores
 * the hit element in result, echoes the position to screenPositionOut, or on a null instance fills
 * errorMessage and fires the Error trigger.
 */
using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("HitTest", "UnityEngine/GUILayer", ParentName = "GUILayer Do")]
    [VisualLogicBlockDescriptionAttribute("GUILayer.HitTest()\r\n\r\nInput parameters:\r\n - GUILayer Instance (GUILayer)\r\n - screenPosition (Vector3)\r\n\r\nOutput parameters:\r\n - screenPosition (Vector3)\r\n - result (GUIElement)\r\n")]
    public class GUILayerHitTestDo : LogicBlock
    {
        public Variable GUILayerIn;
        public Variable errorMessage;
        public Variable screenPositionIn;
        public Variable screenPositionOut;
        public Variable result;

        public GUILayerHitTestDo() : base() {}

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        #region Functionality


        [EntryTriggerAttribute]
        public void In()
        {

            // A slot holding anything other than a GUILayer becomes null and takes the Error path.
            var v_GUILayerIn = GUILayerIn.Value as GUILayer;
            // Check if Instance Reference is NULL:
            if (v_GUILayerIn == null)
            {
                errorMessage.Value = "GUILayer Instance is NULL";
                ActivateTrigger("Error");
                return;
            }



            // Unboxing to Vector3 throws NullReferenceException for an empty slot and
            // InvalidCastException for another boxed type. HitTest returns null when no element is
            // under the point, which still leaves through the normal exit.
            result.Value = v_GUILayerIn.HitTest((Vector3)screenPositionIn.Value);
            screenPositionOut.Value = screenPositionIn.Value;
            ActivateTrigger();
        }




        #endregion
    }
}
