/*
 * Relays the sight-shoot UI message into the logic graph. OnEnable subscribes OnShipShot, and
 * OnDestroy repeats the registration call with true. Each shot stores its index, world point and
 * bonus flag in the three output variables, then fires Received followed by any custom triggers.
 */
using Obvobex.Elrivik.Runtime.Core;
using UnityEngine;
using static Obvobex.AGUI.Message.Manager;

namespace Obvobex.Elrivik.Runtime.Blocks
{
    [VisualLogicBlockAttribute("On Ship Sight Fire" , "UII/Messages", ParentName = "Receive")]
    public class UIIMessageOnShipSightShootCall : LogicBlock
    {
        public Variable index;

        /// <summary>
        /// Receives the Vector3 passed with the message.
        /// </summary>
        public Variable point;

        public Variable bonus;

        [MonoBehaviourEventAttribute(MonoBehaviourEventType.OnEnable)]
        public void Register(params object[] parametres)
        {
            // Runs on every enable. The only shown counterpart is the OnDestroy call with the
            // extra true.
            UIMessages.Sight.SightShootReg(this, new AllInOne<int, Vector3, bool>(OnShipShot));
        }

        public override void OnDestroy()
        {
            UIMessages.Sight.SightShootReg(this, new AllInOne<int, Vector3, bool>(OnShipShot), true);
        }

        private void OnShipShot(int index, Vector3 point, bool bonus)
        {
            // All three outputs are written before triggering, so downstream blocks see one
            // consistent shot.
            this.index.Value = index;
            this.point.Value = point;
            this.bonus.Value = bonus;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        #region Generated

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Received");
            AddCustomTrigger();
        }

        #endregion
    }
}
