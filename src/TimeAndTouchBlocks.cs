using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Texture

    /// <summary>
    /// Marked Obsolete, so code that names this class directly gets a compiler warning.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Texture", ParentName="[Inherited] Texture Set")]
    [VisualLogicBlockDescriptionAttribute(@"Sets hideFlags (HideFlags) property of Texture")]
    public class TexturehideFlagsSet : LogicBlock
  {
    public Variable TextureIn;
    public Variable hideFlagsIn;
    public Variable TextureOut;
    public Variable errorMessage;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
      RegisterOutputTrigger("Error");  
    }    
    
    [EntryTrigger]    
    public void In()
    {
      bool isTextureNull = false;
      Texture texture = TextureIn.Value as Texture;
      // The assignment makes isTextureNull true when the texture is present, despite its name. A
      // null or non-Texture input ends at Error, and a present texture continues.
      if(!(isTextureNull = texture != null))
      {
        errorMessage.Value = "Texture is NULL";
        base.ActivateTrigger("Error");
        return;
      }

      if(!isTextureNull)
        return;
      
      // The cast unboxes, so a value of another boxed type throws InvalidCastException instead of
      // firing Error.
      texture.hideFlags = (HideFlags)hideFlagsIn.Value;

      TextureOut.Value = texture;
      // The unnamed trigger is the success path, and it fires only after TextureOut is set.
      base.ActivateTrigger();
    }
  }

  [VisualLogicBlockAttribute("SetGlobalAnisotropicFilteringLimits", "UnityEngine/Texture", ParentName="Texture Do")]
  [VisualLogicBlockDescriptionAttribute(@"Texture.SetGlobalAnisotropicFilteringLimits()

Input parameters:
 - forcedMin (Int32)
 - globalMax (Int32)

Output parameters:
 - forcedMin (Int32)
 - globalMax (Int32)
")]
    public class TextureSetGlobalAnisotropicFilteringLimitsDo : LogicBlock
  {
    public Variable forcedMinIn;
    public Variable forcedMinOut;   
    public Variable globalMaxIn;
    public Variable globalMaxOut;   

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {      
      // Both casts unbox, so each input must hold a boxed int. A boxed float or long throws
      // InvalidCastException.
      UnityEngine.Texture.SetGlobalAnisotropicFilteringLimits((int)forcedMinIn.Value, (int)globalMaxIn.Value);
      
      // The inputs are passed through unchanged so the same values can be wired on to further
      // blocks.
      forcedMinOut.Value = forcedMinIn.Value;      
      globalMaxOut.Value = globalMaxIn.Value;      
      base.ActivateTrigger();
      // Custom triggers fire after the default one.
      base.ActivateCustomTriggers();
    }

    /// <summary>
    /// Kept true in every block whose In calls ActivateCustomTriggers.
    /// </summary>
    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }

  [VisualLogicBlockAttribute("GetNativeTexturePtr", "UnityEngine/Texture", ParentName="Texture Do")]
  [VisualLogicBlockDescriptionAttribute(@"Texture.GetNativeTexturePtr()

Input parameters:
 - Texture Instance (Texture)

Output parameters:
 - result (IntPtr)
")]
    public class TextureGetNativeTexturePtrDo : LogicBlock
  {
    public Variable TextureIn;
    public Variable errorMessage;    
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");      
    }
        
    [EntryTrigger]
    public void In()
    {
      var nSelf = TextureIn.Value as Texture;
      // The as cast gives null both for a missing input and for a non-Texture value, so both go to
      // Error.
      if (nSelf == null)
      {
        errorMessage.Value = "Texture Instance is NULL";
        base.ActivateTrigger("Error");
        return;
      }
      
      // The pointer is stored boxed, as an IntPtr.
      result.Value = nSelf.GetNativeTexturePtr();      
      base.ActivateTrigger();
    }   
  }

  [VisualLogicBlockAttribute("GetNativeTextureID", "UnityEngine/Texture", ParentName="Texture Do")]
  [VisualLogicBlockDescriptionAttribute(@"Texture.GetNativeTextureID()

Input parameters:
 - Texture Instance (Texture)

Output parameters:
 - result (Int32)
")]
    public class TextureGetNativeTextureIDDo : LogicBlock
  {
    public Variable TextureIn;
    public Variable errorMessage;    
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");      
    }
        
    [EntryTrigger]
    public void In()
    {
      var nSelf = TextureIn.Value as Texture;
      if (nSelf == null)
      {
        errorMessage.Value = "Texture Instance is NULL";
        base.ActivateTrigger("Error");
        return;
      }
      
      result.Value = nSelf.GetNativeTextureID();      
      base.ActivateTrigger();
    }   
  }

  [System.Obsolete]
  [VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Texture", ParentName="[Inherited] Texture Do")]
  [VisualLogicBlockDescriptionAttribute(@"Texture.GetInstanceID()

Input parameters:
 - Texture Instance (Texture)

Output parameters:
 - result (Int32)
")]
    public class TextureGetInstanceIDDo : LogicBlock
  {
    public Variable TextureIn;
    public Variable errorMessage;    
    public Variable result;

    public override void OnInitializeDefaultData()
    {
      base.RegisterOutputTrigger("Exit");
      base.RegisterOutputTrigger("Error");      
    }
        
    [EntryTrigger]
    public void In()
    {
      var nSelf = TextureIn.Value as Texture;
      if (nSelf == null)
      {
        errorMessage.Value = "Texture Instance is NULL";
        base.ActivateTrigger("Error");
        return;
      }
      
      result.Value = nSelf.GetInstanceID();      
      base.ActivateTrigger();
    }   
  }

  [VisualLogicBlockAttribute("Instance", "UnityEngine/Texture", ParentName="Texture Create")]
  [VisualLogicBlockDescriptionAttribute(@"Texture Constructor

Output parameters:
 - result (Instance of Texture)
 - errorMessage (String)
")]
    public class TextureConstructor : LogicBlock
  {        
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
      try
      {
        // Any exception from the constructor is reported through Error with a fixed message. The
        // exception itself is dropped.
        result.Value = new Texture();
        base.ActivateTrigger();        
      }
      catch 
      {
        errorMessage.Value = "Object creation error!";
        base.ActivateTrigger("Error");
      }
    }
  }

  #endregion

  #region Time
    [VisualLogicBlockDescriptionAttribute(@"Return time (Single) property of Time")]
    [VisualLogicBlockAttribute("time", "UnityEngine/Time", ParentName="Time Get")]
    public class TimetimeGet : LogicBlock
  {

    /// <summary>
    /// This block has no entry trigger. The value is fetched from Time whenever the variable is
    /// read, through the method named in this string. Renaming that method breaks the binding.
    /// </summary>
    [ParameterEvents(OnGetValueDelegate = "timeOut_onGetValue")]
    public Variable time;   


    public void timeOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.time;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Return timeSinceLevelLoad (Single) property of Time")]
    [VisualLogicBlockAttribute("timeSinceLevelLoad", "UnityEngine/Time", ParentName="Time Get")]
    public class TimetimeSinceLevelLoadGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "timeSinceLevelLoadOut_onGetValue")]
    public Variable timeSinceLevelLoad;   


    public void timeSinceLevelLoadOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.timeSinceLevelLoad;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Return deltaTime (Single) property of Time")]
    [VisualLogicBlockAttribute("deltaTime", "UnityEngine/Time", ParentName="Time Get")]
    public class TimedeltaTimeGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "deltaTimeOut_onGetValue")]
    public Variable deltaTime;   


    public void deltaTimeOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.deltaTime;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Return fixedTime (Single) property of Time")]
    [VisualLogicBlockAttribute("fixedTime", "UnityEngine/Time", ParentName="Time Get")]
    public class TimefixedTimeGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "fixedTimeOut_onGetValue")]
    public Variable fixedTime;   


    public void fixedTimeOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.fixedTime;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Return fixedDeltaTime (Single) property of Time")]
    [VisualLogicBlockAttribute("fixedDeltaTime", "UnityEngine/Time", ParentName="Time Get")]
    public class TimefixedDeltaTimeGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "fixedDeltaTimeOut_onGetValue")]
    public Variable fixedDeltaTime;   


    public void fixedDeltaTimeOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.fixedDeltaTime;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Sets fixedDeltaTime (Single) property of Time")]
    [VisualLogicBlockAttribute("fixedDeltaTime", "UnityEngine/Time", ParentName="Time Set")]
    public class TimefixedDeltaTimeSet : LogicBlock
  {
    public Variable  fixedDeltaTime;
    
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {      
      // The cast unboxes, so the input must hold a boxed float. A boxed double or int throws
      // InvalidCastException.
      UnityEngine.Time.fixedDeltaTime = (float)fixedDeltaTime.Value;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }

    [VisualLogicBlockDescriptionAttribute(@"Return maximumDeltaTime (Single) property of Time")]
    [VisualLogicBlockAttribute("maximumDeltaTime", "UnityEngine/Time", ParentName="Time Get")]
    public class TimemaximumDeltaTimeGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "maximumDeltaTimeOut_onGetValue")]
    public Variable maximumDeltaTime;   


    public void maximumDeltaTimeOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.maximumDeltaTime;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Sets maximumDeltaTime (Single) property of Time")]
    [VisualLogicBlockAttribute("maximumDeltaTime", "UnityEngine/Time", ParentName="Time Set")]
    public class TimemaximumDeltaTimeSet : LogicBlock
  {
    public Variable  maximumDeltaTime;
    
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {      
      // As with fixedDeltaTime, only a boxed float is accepted here.
      UnityEngine.Time.maximumDeltaTime = (float)maximumDeltaTime.Value;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }

    [VisualLogicBlockDescriptionAttribute(@"Return smoothDeltaTime (Single) property of Time")]
    [VisualLogicBlockAttribute("smoothDeltaTime", "UnityEngine/Time", ParentName="Time Get")]
    public class TimesmoothDeltaTimeGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "smoothDeltaTimeOut_onGetValue")]
    public Variable smoothDeltaTime;   


    public void smoothDeltaTimeOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.smoothDeltaTime;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Return timeScale (Single) property of Time")]
    [VisualLogicBlockAttribute("timeScale", "UnityEngine/Time", ParentName="Time Get")]
    public class TimetimeScaleGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "timeScaleOut_onGetValue")]
    public Variable timeScale;   


    public void timeScaleOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.timeScale;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Sets timeScale (Single) property of Time")]
    [VisualLogicBlockAttribute("timeScale", "UnityEngine/Time", ParentName="Time Set")]
    public class TimetimeScaleSet : LogicBlock
  {
    public Variable  timeScale;
    
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {      
      // Again an unboxing cast: the input must hold a boxed float.
      UnityEngine.Time.timeScale = (float)timeScale.Value;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }

    [VisualLogicBlockDescriptionAttribute(@"Return frameCount (Int32) property of Time")]
    [VisualLogicBlockAttribute("frameCount", "UnityEngine/Time", ParentName="Time Get")]
    public class TimeframeCountGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "frameCountOut_onGetValue")]
    public Variable frameCount;   


    public void frameCountOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.frameCount;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Return renderedFrameCount (Int32) property of Time")]
    [VisualLogicBlockAttribute("renderedFrameCount", "UnityEngine/Time", ParentName="Time Get")]
    public class TimerenderedFrameCountGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "renderedFrameCountOut_onGetValue")]
    public Variable renderedFrameCount;   


    public void renderedFrameCountOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.renderedFrameCount;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Return realtimeSinceStartup (Single) property of Time")]
    [VisualLogicBlockAttribute("realtimeSinceStartup", "UnityEngine/Time", ParentName="Time Get")]
    public class TimerealtimeSinceStartupGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "realtimeSinceStartupOut_onGetValue")]
    public Variable realtimeSinceStartup;   


    public void realtimeSinceStartupOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.realtimeSinceStartup;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Return captureFramerate (Int32) property of Time")]
    [VisualLogicBlockAttribute("captureFramerate", "UnityEngine/Time", ParentName="Time Get")]
    public class TimecaptureFramerateGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "captureFramerateOut_onGetValue")]
    public Variable captureFramerate;   


    public void captureFramerateOut_onGetValue(VariableEventArgs args)
    {
      args.variableValue = Time.captureFramerate;
    }
  }

    [VisualLogicBlockDescriptionAttribute(@"Sets captureFramerate (Int32) property of Time")]
    [VisualLogicBlockAttribute("captureFramerate", "UnityEngine/Time", ParentName="Time Set")]
    public class TimecaptureFramerateSet : LogicBlock
  {
    public Variable  captureFramerate;
    
    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {      
      // Here the cast needs a boxed int, matching captureFramerate's Int32 type.
      UnityEngine.Time.captureFramerate = (int)captureFramerate.Value;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }    

  #endregion

  #region TimeScope

  [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/TimeScope", ParentName="TimeScope Do")]
  [VisualLogicBlockDescriptionAttribute("Compares the two TimeScope enumerations")]
  public class TimeScopeCompareDo : LogicBlock
  {
    public Variable lhs; //TimeScope
    public Variable rhs; //TimeScope
    public Variable result; //Boolean

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Both inputs must hold boxed TimeScope values. result is written before either trigger
      // fires, so blocks on both paths can read it.
      result.Value = (TimeScope)lhs.Value == (TimeScope)rhs.Value;
      // The unnamed trigger stands for TRUE. Only FALSE is fired by name.
      if((bool)result.Value)
          base.ActivateTrigger();
      else
          base.ActivateTrigger("FALSE");
    }
  }

  #endregion

  #region Touch
  
  [VisualLogicBlockDescriptionAttribute(@"Return fingerId (Int32) property of Touch")]
  [VisualLogicBlockAttribute("fingerId", "UnityEngine/Touch", ParentName="Touch Get")]
    public class TouchfingerIdGet : LogicBlock
  {
    public Variable TouchIn;
    public Variable  fingeridOut;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Touch is a struct, so unboxing throws NullReferenceException for a null input and
      // InvalidCastException for another type. This block has no Error trigger to route either
      // case.
      UnityEngine.Touch instanceTouch = (UnityEngine.Touch)TouchIn.Value;      fingeridOut.Value = instanceTouch.fingerId;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }

  [VisualLogicBlockDescriptionAttribute(@"Return position (Vector2) property of Touch")]
  [VisualLogicBlockAttribute("position", "UnityEngine/Touch", ParentName="Touch Get")]
    public class TouchpositionGet : LogicBlock
  {
    public Variable TouchIn;
    public Variable  positionOut;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
      // Same unboxing as in TouchfingerIdGet. positionOut receives a boxed copy of the Vector2.
      UnityEngine.Touch instanceTouch = (UnityEngine.Touch)TouchIn.Value;      positionOut.Value = instanceTouch.position;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }

  [VisualLogicBlockAttribute("deltaPosition", "UnityEngine/Touch", ParentName="Touch Get")]
  [VisualLogicBlockDescriptionAttribute(@"Return deltaPosition (Vector2) property of Touch")]
    public class TouchdeltaPositionGet : LogicBlock
  {
    public Variable TouchIn;
    public Variable  deltapositionOut;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
      UnityEngine.Touch instanceTouch = (UnityEngine.Touch)TouchIn.Value;      deltapositionOut.Value = instanceTouch.deltaPosition;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }

  [VisualLogicBlockDescriptionAttribute(@"Return deltaTime (Single) property of Touch")]
  [VisualLogicBlockAttribute("deltaTime", "UnityEngine/Touch", ParentName="Touch Get")]
    public class TouchdeltaTimeGet : LogicBlock
  {
    public Variable TouchIn;
    public Variable  deltatimeOut;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
      UnityEngine.Touch instanceTouch = (UnityEngine.Touch)TouchIn.Value;      deltatimeOut.Value = instanceTouch.deltaTime;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }

  [VisualLogicBlockDescriptionAttribute(@"Return tapCount (Int32) property of Touch")]
  [VisualLogicBlockAttribute("tapCount", "UnityEngine/Touch", ParentName="Touch Get")]
    public class TouchtapCountGet : LogicBlock
  {
    public Variable TouchIn;
    public Variable  tapcountOut;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
      UnityEngine.Touch instanceTouch = (UnityEngine.Touch)TouchIn.Value;      tapcountOut.Value = instanceTouch.tapCount;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }

  [VisualLogicBlockAttribute("phase", "UnityEngine/Touch", ParentName="Touch Get")]
  [VisualLogicBlockDescriptionAttribute(@"Return phase (TouchPhase) property of Touch")]
    public class TouchphaseGet : LogicBlock
  {
    public Variable TouchIn;
    public Variable  phaseOut;

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("Exit");
    }
    
    [EntryTrigger]
    public void In()
    {
      UnityEngine.Touch instanceTouch = (UnityEngine.Touch)TouchIn.Value;      phaseOut.Value = instanceTouch.phase;
      
      base.ActivateTrigger();
      base.ActivateCustomTriggers();
    }

    public override bool GetUseCustomTriggers()
    {
      return true;
    }    
      
  }
    
    #endregion

  #region TouchPhase

  [VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/TouchPhase", ParentName="TouchPhase Do")]
  [VisualLogicBlockDescriptionAttribute("Compares the two TouchPhase enumerations")]
  public class TouchPhaseCompareDo : LogicBlock
  {
    public Variable lhs; //TouchPhase
    public Variable rhs; //TouchPhase
    public Variable result; //Boolean

    public override void OnInitializeDefaultData()
    {
      RegisterOutputTrigger("TRUE");
      RegisterOutputTrigger("FALSE");
    }
    
    [EntryTrigger]
    public void In()
    {
      // As in the TimeScope compare, result is written first and TRUE is the unnamed trigger.
      result.Value = (TouchPhase)lhs.Value == (TouchPhase)rhs.Value;
      if((bool)result.Value)
          base.ActivateTrigger();
      else
          base.ActivateTrigger("FALSE");
    }
  }

  #endregion

  #region TouchScreenKeyboard
  
  [VisualLogicBlockDescriptionAttribute(@"Return hideInput (Boolean) property of TouchScreenKeyboard")]
  [VisualLogicBlockAttribute("hideInput", "UnityEngine/TouchScreenKeyboard", ParentName="TouchScreenKeyboard Get")]
    public class TouchScreenKeyboardhideInputGet : LogicBlock
  {

    [ParameterEvents(OnGetValueDelegate = "hideInputOut_onGetValue")]
    public Variable hideInput;   


    public void hideInputOut_onGetValue(VariableEventArgs args)
    {
      // Read on each access of hideInput, like the Time getters.
      args.variableValue = UnityEngine.TouchScreenKeyboard.hideInput;
    }
  }
    
    #endregion

}
