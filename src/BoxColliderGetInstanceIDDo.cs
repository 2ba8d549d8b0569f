/*
 * Exposes UnityEngine.Object.GetInstanceID for a BoxCollider. In sends a null or destroyed
 * collider to Error with a message, and otherwise writes the collider's instance ID to result and
 * fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlock("GetInstanceID", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
  [VisualLogicBlockDescription(@"BoxCollider.GetInstanceID()

Input parameters:
 - BoxCollider Instance (BoxCollider)

Output parameters:
 - result (Int32)
")]
  [Obsolete]
  public class BoxColliderGetInstanceIDDo : LogicBlock
  {
    public Variable BoxColliderIn;
    public Variable result;
    public Variable errorMessage;
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In()
    {
      BoxCollider local = this.BoxColliderIn.Value as BoxCollider;
      if ((UnityEngine.Object)local == (UnityEngine.Object) null)
      {
        this.errorMessage.Value = (object) "BoxCollider Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        // The ID comes back as an int and is stored boxed in result. It identifies this collider
        // object, not its game object or other components.
        this.result.Value = (object) ((UnityEngine.Object) local).GetInstanceID();
        this.ActivateTrigger();
      }
    }
  }
}
