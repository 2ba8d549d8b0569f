/*
 * Getter and setter blocks for tag, name and hideFlags on a UnityEngine.Animation, all marked
 * Obsolete. Every block as-casts AnimationIn when In fires. A null result writes errorMessage and
 * fires the error trigger. Otherwise a getter copies the property to its output port, while a
 * setter casts its input, assigns it, and passes the same instance out on AnimationOut. Either way
 * the parameterless trigger then fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Listed under the Set group, unlike the getters in this file, which use the Get group.
/// </summary>
[VisualLogicBlock("tag", "UnityEngine/Animation", ParentName = "[Inherited] Animation Set")]
[VisualLogicBlockDescription("Sets tag (String) property of Animation")]
[Obsolete]
public class AnimationtagSet : LogicBlock
{
    public Variable AnimationIn;
	/// <summary>
	/// New tag value. It is cast to string at assignment, so a non-string value throws
	/// InvalidCastException there.
	/// </summary>
	public Variable tagIn;
	/// <summary>
	/// Passes the modified instance on so that further blocks can keep working on it.
	/// </summary>
	public Variable AnimationOut;
	public Variable errorMessage;
    

    #region Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        // As in the getters, this constant makes the later test equivalent to a non-null check.
        const bool exitCondition = true;
        UnityEngine.Animation Animation = AnimationIn.Value as UnityEngine.Animation;
        bool condition = (Animation != null);
        if (!condition)
        {
            errorMessage.Value = "Animation is NULL";
            // No return follows, so the assignment below is guarded only by the second condition
            // test.
            ActivateTrigger(errorTriggerName);
        }
        if (condition == exitCondition)
        {
            // The cast runs after the null check on the instance, so an invalid tag value throws
            // rather than reaching the error trigger.
            Animation.tag = (System.String)tagIn.Value;
            // The instance is output only after the assignment succeeds.
            AnimationOut.Value = Animation;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
/// <summary>
/// A getter, filed under "[Inherited] Animation Get" even though it appears among the setters.
/// </summary>
[VisualLogicBlockDescription("Return name (String) property of Animation")]
[VisualLogicBlock ("name", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
[Obsolete]
public class AnimationnameGet : LogicBlock
{
    public Variable AnimationIn;
    public Variable nameOut;
    public Variable errorMessage;
    

    #region Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        const bool exitCondition = true;
        UnityEngine.Animation Animation = AnimationIn.Value as UnityEngine.Animation;
        bool condition = (Animation != null);
        if (!condition)
        {
            errorMessage.Value = "Animation is NULL";
            ActivateTrigger(errorTriggerName);
        }
        if (condition == exitCondition)
        {
            // The name string is copied to nameOut.
            nameOut.Value = Animation.name;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
/// <summary>
/// Name setter. It follows the tag setter step for step.
/// </summary>
[VisualLogicBlock ("name", "UnityEngine/Animation", ParentName = "[Inherited] Animation Set")]
[VisualLogicBlockDescription("Sets name (String) property of Animation")]
[Obsolete]
public class AnimationnameSet : LogicBlock
{
    public Variable AnimationIn;
	public Variable nameIn;
	public Variable AnimationOut;
	public Variable errorMessage;
    

    #region Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        const bool exitCondition = true;
        UnityEngine.Animation Animation = AnimationIn.Value as UnityEngine.Animation;
        bool condition = (Animation != null);
        if (!condition)
        {
            errorMessage.Value = "Animation is NULL";
            ActivateTrigger(errorTriggerName);
        }
        if (condition == exitCondition)
        {
            // The string cast and assignment happen before AnimationOut is written and before the
            // trigger fires.
            Animation.name = (System.String)nameIn.Value;
            AnimationOut.Value = Animation;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
[Obsolete]
[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of Animation")]
[VisualLogicBlock ("hideFlags", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
public class AnimationhideFlagsGet : LogicBlock
{
    public Variable AnimationIn;
    public Variable hideflagsOut;
    public Variable errorMessage;
    

    #region Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        const bool exitCondition = true;
        UnityEngine.Animation Animation = AnimationIn.Value as UnityEngine.Animation;
        bool condition = (Animation != null);
        if (!condition)
        {
            errorMessage.Value = "Animation is NULL";
            ActivateTrigger(errorTriggerName);
        }
        if (condition == exitCondition)
        {
            // The HideFlags enum value is boxed into hideflagsOut.
            hideflagsOut.Value = Animation.hideFlags;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of Animation")]
[VisualLogicBlock ("hideFlags", "UnityEngine/Animation", ParentName = "[Inherited] Animation Set")]
[Obsolete]
public class AnimationhideFlagsSet : LogicBlock
{
    public Variable AnimationIn;
	/// <summary>
	/// Must hold a boxed UnityEngine.HideFlags value for the cast below.
	/// </summary>
	public Variable hideFlagsIn;
	public Variable AnimationOut;
	public Variable errorMessage;
    

    #region Block's Methods

    public override void OnInitializeDefaultData()
    {
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        const bool exitCondition = true;
        UnityEngine.Animation Animation = AnimationIn.Value as UnityEngine.Animation;
        bool condition = (Animation != null);
        if (!condition)
        {
            errorMessage.Value = "Animation is NULL";
            ActivateTrigger(errorTriggerName);
        }
        if (condition == exitCondition)
        {
            // The enum cast unboxes hideFlagsIn.Value. A null or differently typed value throws
            // here, after the null check has already passed.
            Animation.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
            AnimationOut.Value = Animation;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
}
