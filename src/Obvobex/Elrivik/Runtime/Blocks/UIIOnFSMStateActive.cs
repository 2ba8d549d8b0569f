/*
 * Checks on demand whether a given FSM state currently holds. When CheckState is entered, it asks
 * FSMCore about the state stored in the state variable and fires ON or OFF accordingly. Nothing is
 * cached, so each entry reflects the condition at that moment.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.AGUI.FSM;
 
namespace Obvobex.Elrivik.Runtime.Blocks 
{
	/// <summary>
	/// Вернет состояние FSM
	/// </summary>
	[VisualLogicBlockAttribute("FSM ACTIVE", "UII/FSM", ParentName = "OnFSM")]
	public class UIIOnFSMStateActive : LogicBlock
	{
        #region Attributes

        /// <summary>
        /// Must hold a boxed FSMStates value. Any other type makes the cast in CheckState throw.
        /// </summary>
        public Variable state;
        #endregion

        #region Generated

        [EntryTriggerAttribute()]
        private void CheckState()
        {
            if (FSMCore.GetStateCondition((FSMStates)state.Value))
                ActivateTrigger(entryTriggerOut: "ON");
            else
                ActivateTrigger(entryTriggerOut: "OFF");
        }
        #endregion

        #region Generated

        public override void OnInitializeDefaultData()
		{
            RegisterOutputTrigger("ON");
            RegisterOutputTrigger("OFF");
		}

		#endregion
	}
}
