/*
 * Exposes read-only properties of a UnityEngine.Animation as visual logic blocks under
 * "[Inherited] Animation Get". Every block follows the same pattern. When In fires, it as-casts
 * AnimationIn, then either writes a message to errorMessage and fires the error trigger, or copies
 * one property to its output port and fires the parameterless trigger. Exactly one of the two
 * triggers fires per call. Every class is marked Obsolete except the particleSystem getter.
 */
using Obvobex.Elrivik.Runtime;
using System;
namespace Obvobex.Elrivik.UnityEngineBlocks {
/// <summary>
/// Files the block under the Get group. The Obsolete attribute marks the class itself as obsolete
/// to the compiler.
/// </summary>
[VisualLogicBlock ("guiText", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
[VisualLogicBlockDescription("Return guiText (GUIText) property of Animation")]
[Obsolete]
public class AnimationguiTextGet : LogicBlock
{
    /// <summary>
    /// The component whose property is read. Null or wrong-typed input leads to the error path.
    /// </summary>
    public Variable AnimationIn;
    /// <summary>
    /// Receives the property value as read, without any conversion.
    /// </summary>
    public Variable guitextOut;
    public Variable errorMessage;
    

    #region Block's Methods

    public override void OnInitializeDefaultData()
    {
        // The same two exits are registered in every getter, matching the two ActivateTrigger
        // calls in In.
        RegisterOutputTrigger(TriggerExitName);
        RegisterOutputTrigger(errorTriggerName);
    }
    
    [EntryTrigger]
    public void In()
    {
        #region Code
        // Fixed at true, so the comparison further down reduces to "the instance is not null".
        const bool exitCondition = true;
        // The as-cast returns null for an empty port and for a non-Animation value alike.
        UnityEngine.Animation Animation = AnimationIn.Value as UnityEngine.Animation;
        bool condition = (Animation != null);
        // This branch does not return. The second test below is what keeps the property read from
        // running on null.
        if (!condition)
        {
            errorMessage.Value = "Animation is NULL";
            ActivateTrigger(errorTriggerName);
        }
        // The two tests are complementary. Example: with a null instance, condition is false, so
        // the error trigger fires and this block is skipped.
        if (condition == exitCondition)
        {
            // Property access happens only here, after the instance has been confirmed as
            // non-null.
            guitextOut.Value = Animation.guiText;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
[Obsolete]
[VisualLogicBlockDescription("Return networkView (NetworkView) property of Animation")]
[VisualLogicBlock ("networkView", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
public class AnimationnetworkViewGet : LogicBlock
{
    /// <summary>
    /// Same pattern as the guiText getter, but reading the networkView property.
    /// </summary>
    public Variable AnimationIn;
    public Variable networkviewOut;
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
            // The value read is stored on networkviewOut as-is.
            networkviewOut.Value = Animation.networkView;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
[Obsolete]
[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Animation")]
[VisualLogicBlock ("guiTexture", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
public class AnimationguiTextureGet : LogicBlock
{
    /// <summary>
    /// Same pattern, but reading guiTexture.
    /// </summary>
    public Variable AnimationIn;
    public Variable guitextureOut;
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
            // The value read is stored on guitextureOut.
            guitextureOut.Value = Animation.guiTexture;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
[Obsolete]
[VisualLogicBlockDescription("Return collider (Collider) property of Animation")]
[VisualLogicBlock ("collider", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
public class AnimationcolliderGet : LogicBlock
{
    /// <summary>
    /// Same pattern, but reading collider.
    /// </summary>
    public Variable AnimationIn;
    public Variable colliderOut;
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
            // The collider value is stored on colliderOut.
            colliderOut.Value = Animation.collider;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Animation")]
[VisualLogicBlock ("hingeJoint", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
[Obsolete]
public class AnimationhingeJointGet : LogicBlock
{
    /// <summary>
    /// Same pattern, but reading hingeJoint.
    /// </summary>
    public Variable AnimationIn;
    public Variable hingejointOut;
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
            // The hingeJoint value is stored on hingejointOut.
            hingejointOut.Value = Animation.hingeJoint;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
[Obsolete]
[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Animation")]
[VisualLogicBlock ("particleEmitter", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
public class AnimationparticleEmitterGet : LogicBlock
{
    /// <summary>
    /// Same pattern, but reading particleEmitter.
    /// </summary>
    public Variable AnimationIn;
    public Variable particleemitterOut;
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
            // The value is stored on particleemitterOut.
            particleemitterOut.Value = Animation.particleEmitter;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
/// <summary>
/// The only getter in this group without the Obsolete attribute. Otherwise it behaves the same as
/// the others.
/// </summary>
[VisualLogicBlock ("particleSystem", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Animation")]
public class AnimationparticleSystemGet : LogicBlock
{
    public Variable AnimationIn;
    public Variable particlesystemOut;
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
            // The particleSystem value is stored on particlesystemOut.
            particlesystemOut.Value = Animation.particleSystem;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
[Obsolete]
[VisualLogicBlockDescription("Return gameObject (GameObject) property of Animation")]
[VisualLogicBlock ("gameObject", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
public class AnimationgameObjectGet : LogicBlock
{
    /// <summary>
    /// Same pattern, but reading gameObject.
    /// </summary>
    public Variable AnimationIn;
    public Variable gameobjectOut;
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
            // The owning GameObject is stored on gameobjectOut.
            gameobjectOut.Value = Animation.gameObject;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
[Obsolete]
[VisualLogicBlockDescription("Return tag (String) property of Animation")]
[VisualLogicBlock ("tag", "UnityEngine/Animation", ParentName = "[Inherited] Animation Get")]
public class AnimationtagGet : LogicBlock
{
    /// <summary>
    /// Same pattern, but reading the tag string.
    /// </summary>
    public Variable AnimationIn;
    public Variable tagOut;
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
            // The tag string is copied to tagOut.
            tagOut.Value = Animation.tag;
            ActivateTrigger();
        }
        #endregion Code
    }
    #endregion
}
}
