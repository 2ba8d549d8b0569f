/*
 * Forwards FSM state changes for this block's GameObject to the logic graph. At Start it registers
 * OnStateChanged for the state chosen in the state variable, and at OnDestroy it unregisters. Each
 * notification fires ENABLED when the state turns on and DISABLED when it turns off.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Core;
using Obvobex.AGUI.FSM;
using static Obvobex.AGUI.Message.Manager;
 
namespace Obvobex.Elrivik.Runtime.Blocks 
{
	[VisualLogicBlockAttribute("FSM CHANGED", "UII/FSM", ParentName = "OnFSM")]
	public class UIIOnFSMChanged : LogicBlock
	{
		#region Attributes
		/// <summary>
		/// Read only once at Start, so changing it afterwards does not change which state is
		/// watched. It must hold a boxed FSMStates value for the cast to succeed.
		/// </summary>
		public Variable state;
		#endregion

		#region Custom code

		[MonoBehaviourEventAttribute(MonoBehaviourEventType.Start)]
		private void Start(params object[] data)
		{
            FSMCore.RegisterForStateChange(Component.gameObject, new AllInOne<bool>(OnStateChanged), (FSMStates)state.Value);
		}

		[MonoBehaviourEventAttribute(MonoBehaviourEventType.OnDestroy)]
		private void Unregister(params object[] data)
		{
			FSMCore.UnRegisterForStateChange(Component.gameObject, new AllInOne<bool>(OnStateChanged));
		}

        private void OnStateChanged(bool stateOn)
        {
            // A true value takes the no-argument trigger call. A false value names DISABLED
            // explicitly.
            if (stateOn)
                ActivateTrigger();
            else
                ActivateTrigger("DISABLED");
        }
		#endregion

		#region Generated
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("ENABLED");
			RegisterOutputTrigger("DISABLED");
		}
		#endregion
	}
}
