/*
 * Wraps the HitTest overload that takes only a screen position and routes to one of two triggers.
 * The position is tested against the GUITexture, the Boolean answer is stored in result, and the
 * position is echoed to screenPositionOut before the branch.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("HitTest", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  [VisualLogicBlockDescription(
@"GUITexture.HitTest()

Input parameters:
 - GUITexture Instance (GUITexture)
 - screenPosition (Vector3)

Output parameters:
 - screenPosition (Vector3)
 - result (Boolean)
")]
  public class GUITextureHitTestDo1 : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable screenPositionIn;
    public Variable screenPositionOut;
    public Variable result;
    public GUITextureHitTestDo1()
      : base() {
    }
    public override void OnInitializeDefaultData() {
      this.RegisterOutputTrigger("TRUE");
      this.RegisterOutputTrigger("FALSE");
    }
    [EntryTrigger]
    public void In() {
      GUITexture guiTexture = ((GUITexture)(this.GUITextureIn.Value));
      // screenPositionIn is unboxed as a Vector3, so it must hold exactly a Vector3. A boxed
      // Vector2 or a null makes the cast throw before anything is written.
      this.result.Value = ((Boolean)guiTexture.HitTest(((Vector3)(this.screenPositionIn.Value))));
      this.screenPositionOut.Value = this.screenPositionIn.Value;
      if (((Boolean)(this.result.Value)))
      {
        this.ActivateTrigger();
      }
      else
      {
        this.ActivateTrigger("FALSE");
      }
    }
  }
}
