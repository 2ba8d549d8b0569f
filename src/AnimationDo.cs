/*
 * Wraps calls on a UnityEngine.Animation as visual logic blocks: Stop, Rewind, Sample, IsPlaying
 * and Play, some in several overloads. Each block reads the instance from AnimationIn when its In
 * entry trigger fires, makes one call, copies any extra inputs to matching outputs, and then fires
 * one outgoing trigger. The Stop, Rewind and Sample blocks register an exit trigger and an error
 * trigger. A missing or wrong-typed instance goes to the error trigger, and on success the
 * instance is returned on result. The IsPlaying and Play blocks instead register TRUE and FALSE
 * triggers and branch on the boolean that the call returns.
 */
using Obvobex.Elrivik.Runtime;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// The description text lists the ports shown to the user, and the VisualLogicBlock attribute files
/// the block under "Animation Do". Several classes below share the display name "Stop" or "Play"
/// and differ only in their class name and inputs.
/// </summary>
[VisualLogicBlockDescription(@"Animation.Stop()

Input parameters:
 - Animation Instance (Animation)

")]
[VisualLogicBlock ("Stop", "UnityEngine/Animation", ParentName = "Animation Do")]
public class AnimationStopDo : LogicBlock
{
    /// <summary>
    /// Input port holding the Animation to act on. It is read with an as-cast, so null and values
    /// of other types are handled the same way.
    /// </summary>
    public Variable AnimationIn;
    /// <summary>
    /// Written only on the null path, just before the error trigger fires.
    /// </summary>
    public Variable errorMessage;
    /// <summary>
    /// Receives the same Animation instance after the call, so the block can be chained into
    /// further Animation blocks.
    /// </summary>
    public Variable result;
    

    #region Function Block's Methods

    public override void OnInitializeDefaultData()
    {
        // Both exits must be registered here so that the activations in In have matching triggers.
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        
        // The as-cast yields null both when the port is empty and when it holds something that is
        // not an Animation. Either case takes the error branch below.
        UnityEngine.Animation varAnimationInput = AnimationIn.Value as UnityEngine.Animation;
        if (varAnimationInput == null)
        {
            errorMessage.Value = "Animation Instance is NULL";
            ActivateTrigger(errorTriggerName);
            // Returning here skips both the Stop call and the normal exit, so on this path only
            // the error trigger fires.
            return;
        }
        varAnimationInput.Stop();
        result.Value = varAnimationInput;
        
        
        
        // The parameterless ActivateTrigger() is reached only after a successful call.
        ActivateTrigger();
        #endregion Code
    }
    #endregion
}
/// <summary>
/// Same display name as the block above, but it takes a clip name and stops only that clip.
/// </summary>
[VisualLogicBlockDescription(@"Animation.Stop()

Input parameters:
 - Animation Instance (Animation)
 - name (String)

Output parameters:
 - name (String)
")]
[VisualLogicBlock ("Stop", "UnityEngine/Animation", ParentName = "Animation Do")]
public class AnimationStopDo1 : LogicBlock
{
    public Variable AnimationIn;
	/// <summary>
	/// Clip name input. It is cast to string at the call, so a non-string value throws
	/// InvalidCastException, and that exception is not routed to the error trigger.
	/// </summary>
	public Variable nameIn;
    public Variable errorMessage;
	public Variable nameOut;
    public Variable result;
    

    #region Function Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        
        UnityEngine.Animation varAnimationInput = AnimationIn.Value as UnityEngine.Animation;
        if (varAnimationInput == null)
        {
            errorMessage.Value = "Animation Instance is NULL";
            ActivateTrigger(errorTriggerName);
            return;
        }
        // The instance null check above does not cover nameIn. A null name is passed straight
        // through to Stop(string).
        varAnimationInput.Stop((System.String)nameIn.Value);
        // Echoes the input name unchanged so downstream blocks can reuse it without a second wire.
        nameOut.Value = nameIn.Value;
        result.Value = varAnimationInput;
        
        
        
        ActivateTrigger();
        #endregion Code
    }
    #endregion
}
/// <summary>
/// Rewind overload that takes a clip name. It shares the display name "Rewind" with the
/// parameterless block that follows it.
/// </summary>
[VisualLogicBlockDescription(@"Animation.Rewind()

Input parameters:
 - Animation Instance (Animation)
 - name (String)

Output parameters:
 - name (String)
")]
[VisualLogicBlock ("Rewind", "UnityEngine/Animation", ParentName = "Animation Do")]
public class AnimationRewindDo : LogicBlock
{
    public Variable AnimationIn;
	public Variable nameIn;
    public Variable errorMessage;
	public Variable nameOut;
    public Variable result;
    

    #region Function Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        
        UnityEngine.Animation varAnimationInput = AnimationIn.Value as UnityEngine.Animation;
        if (varAnimationInput == null)
        {
            errorMessage.Value = "Animation Instance is NULL";
            ActivateTrigger(errorTriggerName);
            return;
        }
        // Same pattern as the named Stop block: the name is cast, passed on, and then echoed on
        // nameOut.
        varAnimationInput.Rewind((System.String)nameIn.Value);
        nameOut.Value = nameIn.Value;
        result.Value = varAnimationInput;
        
        
        
        ActivateTrigger();
        #endregion Code
    }
    #endregion
}
/// <summary>
/// Parameterless Rewind, applied to the whole component rather than to one named clip.
/// </summary>
[VisualLogicBlockDescription(@"Animation.Rewind()

Input parameters:
 - Animation Instance (Animation)

")]
[VisualLogicBlock ("Rewind", "UnityEngine/Animation", ParentName = "Animation Do")]
public class AnimationRewindDo1 : LogicBlock
{
    public Variable AnimationIn;
    public Variable errorMessage;
    public Variable result;
    

    #region Function Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        
        UnityEngine.Animation varAnimationInput = AnimationIn.Value as UnityEngine.Animation;
        if (varAnimationInput == null)
        {
            errorMessage.Value = "Animation Instance is NULL";
            ActivateTrigger(errorTriggerName);
            return;
        }
        // Only the instance is needed here, so the null check above guards every input.
        varAnimationInput.Rewind();
        result.Value = varAnimationInput;
        
        
        
        ActivateTrigger();
        #endregion Code
    }
    #endregion
}
/// <summary>
/// Sample block, with the same null handling and the same exit and error triggers as the Stop and
/// Rewind blocks.
/// </summary>
[VisualLogicBlockDescription(@"Animation.Sample()

Input parameters:
 - Animation Instance (Animation)

")]
[VisualLogicBlock ("Sample", "UnityEngine/Animation", ParentName = "Animation Do")]
public class AnimationSampleDo : LogicBlock
{
    public Variable AnimationIn;
    public Variable errorMessage;
    public Variable result;
    

    #region Function Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        
        UnityEngine.Animation varAnimationInput = AnimationIn.Value as UnityEngine.Animation;
        if (varAnimationInput == null)
        {
            errorMessage.Value = "Animation Instance is NULL";
            ActivateTrigger(errorTriggerName);
            return;
        }
        // Sample takes no arguments. The instance is returned on result as in the other action
        // blocks.
        varAnimationInput.Sample();
        result.Value = varAnimationInput;
        
        
        
        ActivateTrigger();
        #endregion Code
    }
    #endregion
}
[VisualLogicBlockDescription(@"Animation.IsPlaying()

Input parameters:
 - Animation Instance (Animation)
 - name (String)

Output parameters:
 - name (String)
 - result (Boolean)
")]
[VisualLogicBlock ("IsPlaying", "UnityEngine/Animation", ParentName = "Animation Do")]
public class AnimationIsPlayingDo : LogicBlock
{
    public Variable AnimationIn;
	public Variable nameIn;
    public Variable errorMessage;
	public Variable nameOut;
    public Variable result;
    

    #region Function Block's Methods

    public override void OnInitializeDefaultData()
    {
        // No error trigger is registered in this block, and errorMessage is never written.
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        
        // A direct cast is used instead of as, so there is no null branch. A value of another type
        // throws InvalidCastException, and a null instance fails at the method call.
        UnityEngine.Animation varAnimationInput = (UnityEngine.Animation)AnimationIn.Value;
        // IsPlaying returns a bool, which is stored boxed in result and unboxed again for the
        // branch below.
        result.Value = varAnimationInput.IsPlaying((System.String)nameIn.Value);
        nameOut.Value = nameIn.Value;
        
        
        // Example: if the clip named in nameIn is playing, result holds true and the first branch
        // runs. Otherwise the trigger named "FALSE" fires.
        if (((System.Boolean)result.Value))
        {
            // The true branch uses the parameterless ActivateTrigger(), while the false branch
            // names its trigger explicitly.
            ActivateTrigger();
        }
        else
        {
            ActivateTrigger("FALSE");
        }
        #endregion Code
    }
    #endregion
}
[VisualLogicBlockDescription(@"Animation.Play()

Input parameters:
 - Animation Instance (Animation)

Output parameters:
 - result (Boolean)
")]
[VisualLogicBlock ("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
public class AnimationPlayDo : LogicBlock
{
    /// <summary>
    /// The description lists only the instance and result ports. errorMessage is declared but not
    /// written in this block.
    /// </summary>
    public Variable AnimationIn;
    public Variable errorMessage;
    public Variable result;
    

    #region Function Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        
        UnityEngine.Animation varAnimationInput = (UnityEngine.Animation)AnimationIn.Value;
        // Play() with no arguments. Its bool return value decides which of the two triggers fires.
        result.Value = varAnimationInput.Play();
        
        
        if (((System.Boolean)result.Value))
        {
            ActivateTrigger();
        }
        else
        {
            ActivateTrigger("FALSE");
        }
        #endregion Code
    }
    #endregion
}
[VisualLogicBlockDescription(@"Animation.Play()

Input parameters:
 - Animation Instance (Animation)
 - mode (PlayMode)

Output parameters:
 - mode (PlayMode)
 - result (Boolean)
")]
[VisualLogicBlock ("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
public class AnimationPlayDo1 : LogicBlock
{
    public Variable AnimationIn;
	/// <summary>
	/// PlayMode input. It is unboxed with a direct cast, so the port must hold a PlayMode value.
	/// </summary>
	public Variable modeIn;
    public Variable errorMessage;
	public Variable modeOut;
    public Variable result;
    

    #region Function Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        
        UnityEngine.Animation varAnimationInput = (UnityEngine.Animation)AnimationIn.Value;
        // The enum cast unboxes modeIn.Value. A null or differently typed value throws before Play
        // is called.
        result.Value = varAnimationInput.Play((UnityEngine.PlayMode)modeIn.Value);
        // The mode is echoed after the call, unchanged.
        modeOut.Value = modeIn.Value;
        
        
        if (((System.Boolean)result.Value))
        {
            ActivateTrigger();
        }
        else
        {
            ActivateTrigger("FALSE");
        }
        #endregion Code
    }
    #endregion
}
[VisualLogicBlockDescription(@"Animation.Play()

Input parameters:
 - Animation Instance (Animation)
 - animation (String)
 - mode (PlayMode)

Output parameters:
 - animation (String)
 - mode (PlayMode)
 - result (Boolean)
")]
[VisualLogicBlock ("Play", "UnityEngine/Animation", ParentName = "Animation Do")]
public class AnimationPlayDo2 : LogicBlock
{
    public Variable AnimationIn;
	/// <summary>
	/// Clip-name input. It differs from AnimationIn only by its leading lowercase letter.
	/// </summary>
	public Variable animationIn;
	public Variable modeIn;
    public Variable errorMessage;
	public Variable animationOut;
	public Variable modeOut;
    public Variable result;
    

    #region Function Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger("TRUE");
        RegisterOutputTrigger("FALSE");
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        
        UnityEngine.Animation varAnimationInput = (UnityEngine.Animation)AnimationIn.Value;
        // The named-clip overload of Play. The clip name and the mode are both cast at the call,
        // and both are echoed afterwards.
        result.Value = varAnimationInput.Play((System.String)animationIn.Value, (UnityEngine.PlayMode)modeIn.Value);
        animationOut.Value = animationIn.Value;
        modeOut.Value = modeIn.Value;
        
        
        if (((System.Boolean)result.Value))
        {
            ActivateTrigger();
        }
        else
        {
            ActivateTrigger("FALSE");
        }
        #endregion Code
    }
    #endregion
}
}
