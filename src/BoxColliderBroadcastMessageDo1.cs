/*
 * Wraps Component.BroadcastMessage with one argument as a logic block. In reads the collider,
 * method name and argument, and broadcasts to the collider's game object and its children. It then
 * echoes the name and argument to the outputs, stores the collider in result and fires the unnamed
 * trigger. A missing collider sets errorMessage and fires Error instead.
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
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
  [Obsolete]
  [VisualLogicBlock("BroadcastMessage", "UnityEngine/BoxCollider", ParentName = "[Inherited] BoxCollider Do")]
  public class BoxColliderBroadcastMessageDo1 : LogicBlock
  {
    public Variable BoxColliderIn;
    public Variable methodNameIn;
    public Variable parameterIn;
    public Variable methodNameOut;
    public Variable parameterOut;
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
      // Casting to UnityEngine.Object uses Unity's null check, so a destroyed collider or a value
      // that is not a BoxCollider also takes the Error path.
      if ((UnityEngine.Object)local == (UnityEngine.Object) null)
      {
        this.errorMessage.Value = (object) "BoxCollider Instance is NULL";
        this.ActivateTrigger("Error");
      }
      else
      {
        ((Component) local).BroadcastMessage((string) this.methodNameIn.Value, this.parameterIn.Value);
        this.methodNameOut.Value = this.methodNameIn.Value;
        this.parameterOut.Value = this.parameterIn.Value;
        this.result.Value = (object) local;
        this.ActivateTrigger();
      }
    }
  }
}
