/*
 * Raises the handler's event when the component is disabled, unless the message manager has
 * cleared its listeners since AStart, after which disabling stays silent.
 */
using Obvobex.AGUI;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

public class ObvobexGuiOnDisabled : ObvobexGUIEventHandler
{
    private bool _valid = true;

    internal override void AStart()
    {
        _valid = true;
        global::Obvobex.AGUI.Message.Manager.OnClearListenersRegister(()=> _valid = false);
    }
    internal override void AOnDisable()
    {
        if(_valid)
            OnEvent();
    } 
}
