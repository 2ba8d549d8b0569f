/*
 * Wraps RenderTexture.Release, which frees the texture's hardware resources while the managed
 * object stays usable. The null guard sends a missing input to "Error" with errorMessage set.
 * Otherwise the release runs, the same instance goes to result, and the no-argument trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
  using UnityEngine;


  using Obvobex.Elrivik.Runtime;

  using Obvobex.Elrivik.VisualData;

  [VisualLogicBlockAttribute("Release", "UnityEngine/RenderTexture", ParentName = "RenderTexture Do")]
  [VisualLogicBlockDescriptionAttribute("RenderTexture.Release()\r\n\r\nInput parameters:\r\n - RenderTexture Instance (RenderTexture)\r\n\r\n")]
  public class RenderTextureReleaseDo : LogicBlock {

    public Variable RenderTextureIn;

    public Variable errorMessage;

    public Variable result;

    public override void OnInitializeDefaultData() {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");
    }

    [EntryTrigger()]
    public void In() {
      UnityEngine.RenderTexture instance = (this.RenderTextureIn.Value as UnityEngine.RenderTexture);
      if ((instance == null)) {
        this.errorMessage.Value = "RenderTexture Instance is NULL";
        ActivateTrigger("Error");
        return;
      }
      instance.Release();
      // Handing the released instance on lets a later block recreate it with Create.
      result.Value = instance;
      ActivateTrigger();
    }

  }

}
