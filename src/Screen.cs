/*
 * Wraps static Screen properties as visual logic blocks. Get blocks have no entry trigger: each
 * declares one Variable whose ParameterEvents attribute names a handler, and the handler copies
 * the current Screen value into the event arguments on request. Set blocks run from In and write a
 * bool into Screen through an unboxing cast. They then activate the default trigger and the custom
 * triggers. Set blocks register only Exit, so a bad input has no Error route.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("resolutions", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return resolutions (Resolution[]) property of Screen")]
    public class ScreenresolutionsGet : LogicBlock
    {
        /// <summary>
        /// Refers to the handler below by its method name as a string, so renaming the method
        /// requires the same change here.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "resolutionsOut_onGetValue")]
        public Variable resolutions;
        
        
        public ScreenresolutionsGet()
        {
        }
    
        /// <summary>
        /// Reads Screen.resolutions at the moment of the request and stores nothing in the block,
        /// so each read reflects Screen at that time.
        /// </summary>
        public void resolutionsOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Screen.resolutions;
        }
    
    }
    [VisualLogicBlock("GetResolution", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return GetResolution (Resolution[]) property of Screen")]
    public class ScreenGetResolutionGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "GetResolutionOut_onGetValue")]
        public Variable GetResolution;
        
        
        public ScreenGetResolutionGet()
        {
        }
    
        public void GetResolutionOut_onGetValue(VariableEventArgs args)
        {
            // Passes Screen.GetResolution on unchanged as the variable's value.
            args.variableValue = Screen.GetResolution;
        }
    
    }
    [VisualLogicBlock("currentResolution", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return currentResolution (Resolution) property of Screen")]
    public class ScreencurrentResolutionGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "currentResolutionOut_onGetValue")]
        public Variable currentResolution;
        
        
        public ScreencurrentResolutionGet()
        {
        }
    
        public void currentResolutionOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Screen.currentResolution;
        }
    
    }
    [VisualLogicBlock("showCursor", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return showCursor (Boolean) property of Screen")]
    public class ScreenshowCursorGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "showCursorOut_onGetValue")]
        public Variable showCursor;
        
        
        public ScreenshowCursorGet()
        {
        }
    
        public void showCursorOut_onGetValue(VariableEventArgs args)
        {
            // Reads the live cursor visibility flag as a boxed bool.
            args.variableValue = Screen.showCursor;
        }
    
    }
    
    [VisualLogicBlock("showCursor", "UnityEngine/Screen", ParentName="Screen Set")]
    [VisualLogicBlockDescription("Sets showCursor (Boolean) property of Screen")]
    public class ScreenshowCursorSet : LogicBlock
    {
        public Variable showCursor;
        
        
        public ScreenshowCursorSet()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // This is an unboxing cast, so showCursor must hold a boxed bool. Null or any other
            // type throws before Screen is changed and before either trigger fires.
            Screen.showCursor = (bool) showCursor.Value;
            ActivateTrigger();
            // Runs after the default trigger, so any custom triggers fire second.
            ActivateCustomTriggers();
        }
    
        /// <summary>
        /// Returns true in each Set block of this file, together with the ActivateCustomTriggers
        /// call in In.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    
    }
    [VisualLogicBlock("lockCursor", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return lockCursor (Boolean) property of Screen")]
    public class ScreenlockCursorGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "lockCursorOut_onGetValue")]
        public Variable lockCursor;
        
        
        public ScreenlockCursorGet()
        {
        }
    
        public void lockCursorOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Screen.lockCursor;
        }
    
    }
    
    [VisualLogicBlock("lockCursor", "UnityEngine/Screen", ParentName="Screen Set")]
    [VisualLogicBlockDescription("Sets lockCursor (Boolean) property of Screen")]
    public class ScreenlockCursorSet : LogicBlock
    {
        public Variable lockCursor;
        
        
        public ScreenlockCursorSet()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // Follows the same cast rule as showCursor: lockCursor must hold a boxed bool, or the
            // exception stops both the write and the triggers.
            Screen.lockCursor = (bool) lockCursor.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
    
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    
    }
    [VisualLogicBlock("width", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return width (Int32) property of Screen")]
    public class ScreenwidthGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "widthOut_onGetValue")]
        public Variable width;
        
        
        public ScreenwidthGet()
        {
        }
    
        public void widthOut_onGetValue(VariableEventArgs args)
        {
            // Supplies the width in pixels as a boxed int. A consumer that needs a float must
            // convert the value rather than unbox it as float.
            args.variableValue = Screen.width;
        }
    
    }
    [VisualLogicBlock("height", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return height (Int32) property of Screen")]
    public class ScreenheightGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "heightOut_onGetValue")]
        public Variable height;
        
        
        public ScreenheightGet()
        {
        }
    
        public void heightOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Screen.height;
        }
    
    }
    [VisualLogicBlock("dpi", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return dpi (Single) property of Screen")]
    public class ScreendpiGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "dpiOut_onGetValue")]
        public Variable dpi;
        
        
        public ScreendpiGet()
        {
        }
    
        public void dpiOut_onGetValue(VariableEventArgs args)
        {
            // Boxed as a float (Single), so an unboxing cast to double downstream would throw.
            args.variableValue = Screen.dpi;
        }
    
    }
    
    [VisualLogicBlock("fullScreen", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return fullScreen (Boolean) property of Screen")]
    public class ScreenfullScreenGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "fullScreenOut_onGetValue")]
        public Variable fullScreen;
        
        
        public ScreenfullScreenGet()
        {
        }
    
        public void fullScreenOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Screen.fullScreen;
        }
    
    }
    
    [VisualLogicBlock("fullScreen", "UnityEngine/Screen", ParentName="Screen Set")]
    [VisualLogicBlockDescription("Sets fullScreen (Boolean) property of Screen")]
    public class ScreenfullScreenSet : LogicBlock
    {
        public Variable fullScreen;
        
        
        public ScreenfullScreenSet()
        {
        }
    
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }
        
        [EntryTrigger]
        public void In()
        {
            // fullScreen must hold a boxed bool. Otherwise the cast throws, so the fullscreen
            // state is left unchanged and no trigger fires.
            Screen.fullScreen = (bool) fullScreen.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }
    
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    
    }
    [VisualLogicBlock("autorotateToPortrait", "UnityEngine/Screen", ParentName="Screen Get")]
    [VisualLogicBlockDescription("Return autorotateToPortrait (Boolean) property of Screen")]
    public class ScreenautorotateToPortraitGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "autorotateToPortraitOut_onGetValue")]
        public Variable autorotateToPortrait;
        
        
        public ScreenautorotateToPortraitGet()
        {
        }
    
        public void autorotateToPortraitOut_onGetValue(VariableEventArgs args)
        {
            // Reads the portrait autorotation flag fresh on each request as a boxed bool.
            args.variableValue = Screen.autorotateToPortrait;
        }
    
    }
}
