/*
 * Tracks whether the left mouse button is held over this object's box collider and reports it to
 * the sibling ElrivikComponent as "ANCHOR/ON DRAG". The value sent is the negation of onDrag, so
 * false means a drag is in progress and true means it ended. Both components are cached in
 * AOnEnable.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using ACCESS;
using ACCESS.Attributes;
using ACCESS.CMD;
using Obvobex.AGUI;

[Group("TORREDOR/ANCHOR")]
public class ObvobexGui_OnAnchorDrag : AccessEventHandler {

    public bool onDrag;

    private ElrivikComponent _elrivikComponent;
    private BoxCollider _boxCollider;

    internal override void AOnEnable()
    {
        _boxCollider = GetComponent<BoxCollider>();
        _elrivikComponent = GetComponent<ElrivikComponent>();
    }

    void Update ()
    {
        if (!ACCESS.FSM.FSMCore.IsAnyStateActive(fsmStates))
            return;

        if (onDrag && Input.GetMouseButtonUp(0))
        {
            onDrag = false;
            MessageManager.SendMsg(_elrivikComponent, "ANCHOR/ON DRAG", new object[] { !onDrag });
        }

        if (!Input.GetMouseButton(0))
            return;
        
        

        // Raycast vilue
        RaycastHit hit;
        // The ray comes from the GUI camera and reaches 100 units; the message is sent on every
        // frame the button is held over the collider.
        if (_boxCollider.Raycast(AccessGuiCamera.MainGUICamera.ScreenPointToRay(Input.mousePosition), out hit, 100.0F))
        {
            onDrag = true;
            MessageManager.SendMsg(_elrivikComponent, "ANCHOR/ON DRAG", new object[] { !onDrag });
        }
    }
}
