/*
 * Turns the game-state "show score" UI message into a logic block event. On each OnEnable the
 * block subscribes ShowScoreCall, and OnDestroy calls the same registration with a trailing true.
 * When the message arrives, the win flag is stored and the On trigger plus custom triggers fire.
 */
using static Obvobex.AGUI.Message.Manager;
using Obvobex.Elrivik.Runtime.Core;

namespace Obvobex.Elrivik.Runtime.Blocks
{
    [VisualLogicBlockDescriptionAttribute("Когда включается таблица")]
    [VisualLogicBlockAttribute("On Show Score", "UII/Messages", ParentName = "Receive")]
    public class UIIMessageOnScoreOn : LogicBlock
    {
        #region Attributes
        /// <summary>
        /// Set from the message's second argument each time the score display is announced. The
        /// score count argument is not stored.
        /// </summary>
        public Variable isPlayerWin;
        #endregion
        #region Generated

        [MonoBehaviourEventAttribute(MonoBehaviourEventType.OnEnable)]
        public void Register(params object[] parametres)
        {
            UIMessages.GameState.ShowScoreReg(this, new AllInOne<int, bool>(ShowScoreCall));
        }

        public override void OnDestroy()
        {
            // Uses the same call as registration, with the extra true argument.
            UIMessages.GameState.ShowScoreReg(this, new AllInOne<int, bool>(ShowScoreCall), true);
        }

		#endregion

        private void ShowScoreCall(int scoreCount, bool isPlayerWin)
        {
            // The flag is stored before any trigger fires, so listeners can read it.
            this.isPlayerWin.Value = isPlayerWin;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
        #region Generated

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("On");
            // Pairs with GetUseCustomTriggers returning true, so ActivateCustomTriggers has
            // triggers to fire.
            AddCustomTrigger();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }

        #endregion
    }
}
