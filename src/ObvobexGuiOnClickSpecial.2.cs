/*
 * A mouse press on this object is forwarded to another click handler, but only while a listed FSM
 * state is valid.
 */
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.MonoBehaviours;

[Group("TORREDOR/Mouse")]
public class ObvobexGuiOnClickSpecial : ObvobexGUIEventHandler
{
    public ObvobexGuiOnClick onClickHandler;

    void OnMouseDown()
    {
        if (!FSMCore.IsAnyStateValid(fsmStates)) return;
        onClickHandler.OnEvent(true);
    }
}
