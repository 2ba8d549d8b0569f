/*
 * Wraps SendMessageUpwards so a graph can call a named method on the GUITexture's object and its
 * ancestors. After the null check, each argument is passed through Converter.ToType with its
 * parameter type and the message is sent. The raw inputs are then echoed to their Out variables,
 * and the instance itself is placed in result before the default output fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
  [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do")]
  [Obsolete]
  [VisualLogicBlockDescription(
@"GUITexture.SendMessageUpwards()

Input parameters:
 - GUITexture Instance (GUITexture)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
  public class GUITextureSendMessageUpwardsDo : LogicBlock {
    public Variable GUITextureIn;
    public Variable errorMessage;
    public Variable methodNameIn;
    public Variable methodNameOut;
    public Variable valueIn;
    public Variable valueOut;
    public Variable optionsIn;
    public Variable optionsOut;
    public Variable result;
    public GUITextureSendMessageUpwardsDo()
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
      // The send happens before the outputs are written, and Unity delivers the message
      // synchronously. A receiving method that reads this block's Out variables or result
      // therefore sees their earlier values.
      guiTexture.SendMessageUpwards(((String)Converter.ToType(typeof(String), this.methodNameIn.Value)), ((System.Object)Converter.ToType(typeof(System.Object), this.valueIn.Value)), ((SendMessageOptions)Converter.ToType(typeof(SendMessageOptions), this.optionsIn.Value)));
      this.methodNameOut.Value = this.methodNameIn.Value;
      this.valueOut.Value = this.valueIn.Value;
      this.optionsOut.Value = this.optionsIn.Value;
      // result carries the same GUITexture, so later blocks can keep working on it.
      this.result.Value = ((GUITexture)(guiTexture));
      this.ActivateTrigger();
    }
  }
}
