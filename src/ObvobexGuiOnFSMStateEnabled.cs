/*
 * Fires the handler's event when any of its listed FSM states reports being switched on. One bool
 * listener per state name is added on enable and removed on disable, so a disabled component
 * receives no state messages.
 */
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.FSM;
using static Obvobex.AGUI.Message.Manager;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("FSM")]
public class ObvobexGuiOnFSMStateEnabled : ObvobexGUIEventHandler
{
    internal override void AOnEnable()
    {
        // With usingFsm off no listener is registered, although disabling still unregisters each
        // state.
        if (!usingFsm) return;

        int count = fsmStates != null ? fsmStates.Length : 0;
        if (fsmStates != null)
        {
            for (int i = 0; i < count; i++)
            {
                MessageRegister<bool>(this, fsmStates[i].ConvertToString(), OnStateEnabled);
            }
        }
    }

    internal override void AOnDisable()
    {
        int count = fsmStates != null ? fsmStates.Length : 0;
        if (fsmStates != null)
        {
            for (int i = 0; i < count; i++)
            {
                MessageUnRegister<bool>(this, fsmStates[i].ConvertToString(), OnStateEnabled);
            }
        }
    }

    void OnStateEnabled(bool stateEnabled)
    {
        // A false value is ignored, and true fires only while usingFsm is set and the component is
        // enabled.
        if(stateEnabled && usingFsm && enabled)
        OnEvent();
    }
}
