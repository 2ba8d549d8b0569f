/*
 * Tracks whether the left mouse button is pressed over this object's box collider and reports the
 * drag state to the ElrivikComponent on the same object. A ray from the GUI camera through the
 * pointer that hits the collider within 100 units sets onDrag, and releasing the button clears it.
 * Both messages send !onDrag, so false marks dragging and true marks the end of it.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.MonoBehaviours;
using Obvobex.AGUI.Message;
using static Obvobex.AGUI.Message.Manager;
using Obvobex.AGUI.Helpers;

[Group("TORREDOR/ANCHOR")]
public class ObvobexGui_OnAnchorDrag:ObvobexGUIEventHandler
{
   public bool onDrag;
   private ElrivikComponent _elrivikComponent;
   private BoxCollider _boxCollider;

   internal override void AUpdate ()
   {
      if(onDrag && Input.GetMouseButtonUp(0))
       {
        onDrag = false;
        MessageManager.SendMsg(_elrivikComponent, "ANCHOR/ON DRAG", !onDrag);
      }
      // A hit is tested every frame while the button is held, so the dragging message repeats each
      // frame the pointer stays over the collider.
      if(!Input.GetMouseButton(0)) return;
         RaycastHit hit;
         if(_boxCollider.Raycast(ObvobexGuiCamera.MainGUICamera.ScreenPointToRay(Input.mousePosition), out hit, 100f)){
            onDrag =true;
            MessageManager.SendMsg(_elrivikComponent, "ANCHOR/ON DRAG", !onDrag);
         }  
   }

   /// <summary>
   /// Components are looked up on every enable, so the object needs both a BoxCollider and a
   /// ElrivikComponent.
   /// </summary>
   internal override void AOnEnable ()
   {
     _boxCollider = GetComponent<BoxCollider>();
    _elrivikComponent = GetComponent<ElrivikComponent>();

   }
}
