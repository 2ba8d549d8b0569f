/*
 * Wraps Component.BroadcastMessage with SendMessageOptions. In reads the collider, method name and
 * options, and broadcasts to the collider's game object and its children. It then echoes the name
 * and options to the outputs, stores the collider in result and fires the unnamed trigger. A null
 * or destroyed collider writes errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
  [Obsolete]
  [VisualLogicBlockDescription(@"BoxCollider.BroadcastMessage()

Input parameters:
 - BoxCollider Instance (BoxCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
  public class BoxColliderBroadcastMessageDo3 : LogicBlock
  {
    public Variable BoxColliderIn;
    public Variable methodNameIn;
    public Variable optionsIn;
    public Variable methodNameOut;
    public Variable optionsOut;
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
        ((Component) local).BroadcastMessage((string) this.methodNameIn.Value, (SendMessageOptions) this.optionsIn.Value);
        // This is reached only after the call. optionsIn must hold a boxed options value, because
        // unboxing null throws before the broadcast and skips every output.
        this.methodNameOut.Value = this.methodNameIn.Value;
        this.optionsOut.Value = this.optionsIn.Value;
        this.result.Value = (object) local;
        this.ActivateTrigger();
      }
    }
  }
}
