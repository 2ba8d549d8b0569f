/*
 * Wraps Component.BroadcastMessage without an argument. In broadcasts methodNameIn to the
 * collider's game object and its children, echoes the name to methodNameOut, puts the collider in
 * result and fires the unnamed trigger. A null or destroyed collider writes errorMessage and fires
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [VisualLogicBlockDescription(@"BoxCollider.BroadcastMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
  [Obsolete]
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
  public class BoxColliderBroadcastMessageDo2 : LogicBlock
  {
    public Variable BoxColliderIn;
    public Variable methodNameIn;
    public Variable methodNameOut;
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
        ((Component) local).BroadcastMessage((string) this.methodNameIn.Value);
        // Outputs are written only after the broadcast returns. A non-string methodNameIn makes
        // the cast above throw, which leaves the outputs and the triggers untouched.
        this.methodNameOut.Value = this.methodNameIn.Value;
        this.result.Value = (object) local;
        this.ActivateTrigger();
      }
    }
  }
}
