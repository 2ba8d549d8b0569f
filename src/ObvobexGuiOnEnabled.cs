/*
 * Raises the handler's event every time the component is enabled.
 */
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

public class ObvobexGuiOnEnabled : ObvobexGUIEventHandler
{
    internal override void AOnEnable()
    {
        OnEvent();
    }
}
