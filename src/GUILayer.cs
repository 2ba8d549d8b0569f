/*
 * Exposes the enabled, transform, rigidbody, camera and light properties of UnityEngine.GUILayer
 * as visual logic blocks: getters for all five and a setter for enabled. Each In casts GUILayerIn
 * to GUILayer. When that yields null, it writes "GUILayer is NULL" to errorMessage and fires
 * "Error". Otherwise it reads or assigns the property and fires the unnamed trigger. The getters
 * fill only their single output, while the setter passes the same instance on through GUILayerOut.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;
    using System;
    /// <summary>
    /// Return enabled (Boolean) property of GUILayer
    /// </summary>
    [VisualLogicBlockAttribute("enabled", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of GUILayer")]
    [Obsolete]
    public class GUILayerenabledGet : LogicBlock
    {
        
        /// <summary>
        /// Read with an as cast, so a value of the wrong type, null, or a destroyed GUILayer all
        /// count as missing.
        /// </summary>
        public Variable GUILayerIn;
        
        public Variable enabledOut;
        
        /// <summary>
        /// Set only when the GUILayer is missing, and left as it was after a successful read.
        /// </summary>
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            // hasValue is a constant true that only feeds the comparison further down.
            bool hasValue = true;
            UnityEngine.GUILayer instance = this.GUILayerIn.Value as UnityEngine.GUILayer;
            // Uses UnityEngine.Object's overloaded !=, so a destroyed component also yields false
            // here.
            bool condition = (instance != null);
            if ((condition == false))
            {
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger(("Error"));
            }
            else
            {
                // Because hasValue is fixed at true, this branch runs whenever the outer check
                // found an instance.
                if ((condition == hasValue))
                {
                    // The value is stored as a boxed bool before the trigger fires, so listeners
                    // read the current state.
                    this.enabledOut.Value = instance.enabled;
                    this.ActivateTrigger();
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Sets enabled (Boolean) property of GUILayer
    /// </summary>
    [Obsolete]
	[VisualLogicBlockAttribute("enabled", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Set")]
	[VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of GUILayer")]
    public class GUILayerenabledSet : LogicBlock
    {
        
        public Variable GUILayerIn;
        
        /// <summary>
        /// Must hold a boxed bool. The unboxing cast throws on null or on any other type, for
        /// example a boxed int 1.
        /// </summary>
        public Variable enabledIn;
        
        public Variable GUILayerOut;
        
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            bool hasValue = true;
            // The same as cast as in the getter, so a destroyed or mis-typed input goes to the
            // Error branch.
            UnityEngine.GUILayer instance = this.GUILayerIn.Value as UnityEngine.GUILayer;
            bool condition = (instance != null);
            if ((condition == false))
            {
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger(("Error"));
            }
            else
            {
                if ((condition == hasValue))
                {
                    // The assignment comes before GUILayerOut is written, so if the cast throws,
                    // GUILayerOut keeps its previous value.
                    instance.enabled = (bool)(enabledIn.Value);
                    // Passes the same instance on so that further setters or getters can follow
                    // without rewiring the input.
                    this.GUILayerOut.Value = instance;
                    this.ActivateTrigger();
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Return transform (Transform) property of GUILayer
    /// </summary>
	[VisualLogicBlockAttribute("transform", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of GUILayer")]
    public class GUILayertransformGet : LogicBlock
    {
        
        public Variable GUILayerIn;
        
        public Variable transformOut;
        
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            bool hasValue = true;
            UnityEngine.GUILayer instance = this.GUILayerIn.Value as UnityEngine.GUILayer;
            bool condition = (instance != null);
            if ((condition == false))
            {
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger(("Error"));
            }
            else
            {
                if ((condition == hasValue))
                {
                    // Every GameObject has a Transform, so this output is the component's own
                    // Transform whenever the GUILayer is present.
                    this.transformOut.Value = instance.transform;
                    this.ActivateTrigger();
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Return rigidbody (Rigidbody) property of GUILayer
    /// </summary>
    [Obsolete]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of GUILayer")]
    [VisualLogicBlockAttribute("rigidbody", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	public class GUILayerrigidbodyGet : LogicBlock
    {
        
        public Variable GUILayerIn;
        
        public Variable rigidbodyOut;
        
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            bool hasValue = true;
            UnityEngine.GUILayer instance = this.GUILayerIn.Value as UnityEngine.GUILayer;
            bool condition = (instance != null);
            if ((condition == false))
            {
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger(("Error"));
            }
            else
            {
                if ((condition == hasValue))
                {
                    // The value is stored without a null check, so a GameObject without a
                    // Rigidbody produces a null output on the success path rather than going
                    // through Error. Only a missing GUILayer reaches Error.
                    this.rigidbodyOut.Value = instance.rigidbody;
                    this.ActivateTrigger();
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Return camera (Camera) property of GUILayer
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of GUILayer")]
    [Obsolete]
    [VisualLogicBlockAttribute("camera", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	public class GUILayercameraGet : LogicBlock
    {
        
        public Variable GUILayerIn;
        
        public Variable cameraOut;
        
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            bool hasValue = true;
            UnityEngine.GUILayer instance = this.GUILayerIn.Value as UnityEngine.GUILayer;
            bool condition = (instance != null);
            if ((condition == false))
            {
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger(("Error"));
            }
            else
            {
                if ((condition == hasValue))
                {
                    // As with rigidbody, a GameObject with no Camera yields a null cameraOut, and
                    // the normal trigger still fires.
                    this.cameraOut.Value = instance.camera;
                    this.ActivateTrigger();
                }
                else
                {
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Return light (Light) property of GUILayer
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of GUILayer")]
    [VisualLogicBlockAttribute("light", "UnityEngine/GUILayer", ParentName="[Inherited] GUILayer Get")]
	[Obsolete]
	public class GUILayerlightGet : LogicBlock
    {
        
        public Variable GUILayerIn;
        
        public Variable lightOut;
        
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger()]
        public void In()
        {
            bool hasValue = true;
            UnityEngine.GUILayer instance = this.GUILayerIn.Value as UnityEngine.GUILayer;
            bool condition = (instance != null);
            if ((condition == false))
            {
                this.errorMessage.Value = "GUILayer is NULL";
                this.ActivateTrigger(("Error"));
            }
            else
            {
                if ((condition == hasValue))
                {
                    // A missing Light likewise becomes a null lightOut rather than an error.
                    // Downstream blocks must check for null themselves.
                    this.lightOut.Value = instance.light;
                    this.ActivateTrigger();
                }
                else
                {
                    return;
                }
            }
        }
    }
}
