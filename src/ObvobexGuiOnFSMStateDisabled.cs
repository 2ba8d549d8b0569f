/*
 * Fires the handler's event when any of its listed FSM states reports being switched off. Enabling
 * registers one bool listener per state name and disabling removes them, so only an enabled
 * component receives the state messages.
 */
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.Message;
using static Obvobex.AGUI.Message.Manager;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("FSM")]
public class ObvobexGuiOnFSMStateDisabled : ObvobexGUIEventHandler
{
    internal override void AOnEnable()
    {
        // With usingFsm off nothing is registered, although disabling still unregisters every
        // listed state.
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
        // A true value is ignored, and false fires only while usingFsm is set and the component is
        // enabled.
        if (!stateEnabled && usingFsm && enabled) OnEvent();
    }
}
