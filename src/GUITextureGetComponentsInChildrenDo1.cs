/*
 * Wraps GetComponentsInChildren with both a Type and an includeInactive flag. In checks the
 * GUITexture input first and leaves through Error with a message when it is absent. Otherwise it
 * runs the search, stores the Component array in result, copies both arguments to their Out
 * variables and fires the default output.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlockDescription(
@"GUITexture.GetComponentsInChildren()

Input parameters:
 - GUITexture Instance (GUITexture)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
  [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  [Obsolete]
  public class GUITextureGetComponentsInChildrenDo1 : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable tIn;
    public Variable tOut;
    public Variable includeInactiveIn;
    public Variable includeInactiveOut;
    public Variable result;
    public GUITextureGetComponentsInChildrenDo1()
      : base() {
    }
    public override void OnInitializeDefaultData() {
      this.RegisterOutputTrigger("Exit");
      this.RegisterOutputTrigger("Error");
    }
    [EntryTrigger]
    public void In() {
      GUITexture guiTexture = this.GUITextureIn.Value as GUITexture;
      if (guiTexture == null) {
        this.errorMessage.Value = ((String)("GUITexture Instance is NULL"));
        this.ActivateTrigger("Error");
        return;
      }
      // includeInactiveIn is unboxed with a Boolean cast, so it must hold a bool. With true the
      // search also covers children on inactive objects; with false it leaves them out.
      this.result.Value = ((Component[])guiTexture.GetComponentsInChildren(((Type)(this.tIn.Value)), ((Boolean)(this.includeInactiveIn.Value))));
      this.tOut.Value = this.tIn.Value;
      this.includeInactiveOut.Value = this.includeInactiveIn.Value;
      this.ActivateTrigger();
    }
  }
}
