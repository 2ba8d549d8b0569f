/*
 * Exposes four overloads of the static RenderTexture.GetTemporary as separate blocks, each taking
 * one more trailing argument than the next: width and height, then depthBuffer, then format, then
 * readWrite. Each In casts the inputs, requests a pooled texture into result, and copies every
 * input unchanged to its matching Out variable. It then fires the no-argument trigger followed by
 * any custom triggers. None of them checks inputs or offers an Error trigger. Unity expects
 * textures from GetTemporary to be returned with ReleaseTemporary, which the ReleaseTemporary
 * block performs.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;

  using System;

  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  /// <summary>
  /// Five-argument form: the readWrite enum picks how Unity converts between linear and sRGB color
  /// for the texture, and the other arguments match the smaller forms.
  /// </summary>
  [VisualLogicBlockAttribute("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.GetTemporary()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n - format (RenderTextureFormat)\r\n - readWrite (RenderTextureReadWrite)\r\n - result (RenderTexture)\r\n")]
  public class RenderTextureGetTemporaryDo : LogicBlock {

    public Variable widthIn;

    public Variable widthOut;

    public Variable heightIn;

    public Variable heightOut;

    public Variable depthBufferIn;

    public Variable depthBufferOut;

    public Variable formatIn;

    public Variable formatOut;

    public Variable readWriteIn;

    public Variable readWriteOut;

    public Variable result;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger()]
    public void In() {
      // The casts take each Value as the type GetTemporary expects; for example, width 256, height
      // 256, depthBuffer 24 and a format enum give one pooled 256 by 256 texture with a 24-bit
      // depth buffer in result.
      this.result.Value = UnityEngine.RenderTexture.GetTemporary(((int)(this.widthIn.Value)), ((int)(this.heightIn.Value)), ((int)(this.depthBufferIn.Value)), ((UnityEngine.RenderTextureFormat)(this.formatIn.Value)), ((UnityEngine.RenderTextureReadWrite)(this.readWriteIn.Value)));
      // The copies are made after the call, so if GetTemporary throws, none of the Out variables
      // are updated.
      this.widthOut.Value = this.widthIn.Value;
      this.heightOut.Value = this.heightIn.Value;
      this.depthBufferOut.Value = this.depthBufferIn.Value;
      this.formatOut.Value = this.formatIn.Value;
      this.readWriteOut.Value = this.readWriteIn.Value;
      ActivateTrigger();
      // Custom triggers fire after the standard one; GetUseCustomTriggers below returns true for
      // this block.
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers() {
      return true;
    }

  }

  /// <summary>
  /// Four-argument form, matching the five-argument block except that it has no readWrite input or
  /// output.
  /// </summary>
  [VisualLogicBlockAttribute("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.GetTemporary()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n - format (RenderTextureFormat)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n - format (RenderTextureFormat)\r\n - result (RenderTexture)\r\n")]
  public class RenderTextureGetTemporaryDo1 : LogicBlock {

    public Variable widthIn;

    public Variable widthOut;

    public Variable heightIn;

    public Variable heightOut;

    public Variable depthBufferIn;

    public Variable depthBufferOut;

    public Variable formatIn;

    public Variable formatOut;

    public Variable result;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger()]
    public void In() {
      // Here Unity picks the readWrite mode itself, since that argument is not passed.
      this.result.Value = UnityEngine.RenderTexture.GetTemporary(((int)(this.widthIn.Value)), ((int)(this.heightIn.Value)), ((int)(this.depthBufferIn.Value)), ((UnityEngine.RenderTextureFormat)(this.formatIn.Value)));
      this.widthOut.Value = this.widthIn.Value;
      this.heightOut.Value = this.heightIn.Value;
      this.depthBufferOut.Value = this.depthBufferIn.Value;
      this.formatOut.Value = this.formatIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers() {
      return true;
    }

  }

  /// <summary>
  /// Three-argument form: width, height and depthBuffer only, with Unity choosing the format.
  /// </summary>
  [VisualLogicBlockAttribute("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.GetTemporary()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - depthBuffer (Int32)\r\n - result (RenderTexture)\r\n")]
  public class RenderTextureGetTemporaryDo2 : LogicBlock {

    public Variable widthIn;

    public Variable widthOut;

    public Variable heightIn;

    public Variable heightOut;

    public Variable depthBufferIn;

    public Variable depthBufferOut;

    public Variable result;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger()]
    public void In() {
      // A depthBuffer of 0 requests a texture with no depth buffer, while 16 or 24 add one.
      this.result.Value = UnityEngine.RenderTexture.GetTemporary(((int)(this.widthIn.Value)), ((int)(this.heightIn.Value)), ((int)(this.depthBufferIn.Value)));
      this.widthOut.Value = this.widthIn.Value;
      this.heightOut.Value = this.heightIn.Value;
      this.depthBufferOut.Value = this.depthBufferIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers() {
      return true;
    }

  }

  /// <summary>
  /// Two-argument form: with only width and height given, for example 128 and 64, result is a 128
  /// by 64 pooled texture using Unity's defaults for the remaining parameters.
  /// </summary>
  [VisualLogicBlockAttribute("GetTemporary", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.GetTemporary()\r\n\r\nInput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n\r\nOutput parameters:\r\n - width (Int32)\r\n - height (Int32)\r\n - result (RenderTexture)\r\n")]
  public class RenderTextureGetTemporaryDo3 : LogicBlock {

    public Variable widthIn;

    public Variable widthOut;

    public Variable heightIn;

    public Variable heightOut;

    public Variable result;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
    }

    [EntryTrigger()]
    public void In() {
      this.result.Value = UnityEngine.RenderTexture.GetTemporary(((int)(this.widthIn.Value)), ((int)(this.heightIn.Value)));
      this.widthOut.Value = this.widthIn.Value;
      this.heightOut.Value = this.heightIn.Value;
      ActivateTrigger();
      ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers() {
      return true;
    }

  }

}
