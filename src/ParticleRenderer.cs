/*
 * Exposes each readable or writable property of Unity's ParticleRenderer as its own visual logic
 * block, one LogicBlock subclass per property read or write. When a block's In entry trigger
 * fires, it takes the renderer from its ParticleRendererIn variable. If no renderer is there, it
 * writes a message to errorMessage, fires Error and stops. Get blocks copy the property into their
 * output variable. Set blocks cast the input variable to the property's type, assign it, and pass
 * the same renderer on through ParticleRendererOut so later blocks can chain on it. Blocks share
 * no state; OnInitializeDefaultData registers the Exit and Error triggers by name, and In fires
 * Error by that same name.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using System.Xml.Serialization;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;
    
    
    #region Set
    /// <summary>
    /// Block that writes sharedMaterial. The first attribute argument is the property name and the
    /// second is the category path; ParentName files it under the inherited Set group. The same
    /// layout repeats on every block below, changing only the property name, the group and the
    /// description text.
    /// </summary>
    [VisualLogicBlockAttribute("sharedMaterial", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescriptionAttribute("Sets sharedMaterial (Material) property of ParticleRenderer")]
    public class ParticleRenderersharedMaterialSet : LogicBlock
    {
        /// <summary>
        /// Renderer to change; a value of any other type is treated exactly like a missing
        /// renderer, because In reads it with an as cast.
        /// </summary>
        public Variable ParticleRendererIn;
        /// <summary>
        /// New material, taken by a plain reference cast: a non-Material value throws
        /// InvalidCastException out of In, while null passes the cast and is assigned as it is.
        /// </summary>
        public Variable sharedMaterialIn;
        /// <summary>
        /// Receives the same renderer instance after the assignment, so a following block can keep
        /// working on it.
        /// </summary>
        public Variable ParticleRendererOut;
        /// <summary>
        /// Written only on the failure path; a successful run leaves any earlier message untouched.
        /// </summary>
        public Variable errorMessage;
        
        /// <summary>
        /// Both outputs are registered by name, and the "Error" string must stay spelled the same
        /// as the one In passes to ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // expected is always true, so the later comparison reduces to testing hasRenderer
            // itself.
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            // The as cast yields null both for a null value and for an object of another type,
            // such as a Transform, so both cases end on the Error path with the same message.
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            // Because renderer is typed as a Unity object, this comparison uses Unity's overloaded
            // equality, so a destroyed renderer also counts as missing.
            hasRenderer = (renderer != null);
            // Failure path: record the message, fire Error and return before the renderer is
            // touched, since using a null renderer below would throw.
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The null case has already returned, so this branch runs on every call that gets this
            // far.
            if ((hasRenderer == expected))
            {
                //Evaluates the property value and assign it to the property
                renderer.sharedMaterial = ((UnityEngine.Material)(sharedMaterialIn.Value));
                // The output is set before the trigger fires, so blocks wired after this one
                // already see the updated renderer.
                this.ParticleRendererOut.Value = renderer;
                // Success uses the parameterless overload, while failure names Error explicitly.
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Block that reads sharedMaterials into sharedmaterialsOut, with the same renderer check and
    /// failure path as the Set blocks.
    /// </summary>
    [VisualLogicBlockAttribute("sharedMaterials", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return sharedMaterials (Material[]) property of ParticleRenderer")]
    public class ParticleRenderersharedMaterialsGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        /// <summary>
        /// Holds whatever array the getter returns; an empty array is still a success.
        /// </summary>
        public Variable sharedmaterialsOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            // Null or wrong-typed input ends at Error with "ParticleRenderer is NULL", the same
            // message every block in this file uses.
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // The output is written before the trigger so that downstream blocks read the
                // fresh value.
                this.sharedmaterialsOut.Value = renderer.sharedMaterials;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Set
    /// <summary>
    /// Block that replaces the whole sharedMaterials array of the renderer and then passes the
    /// renderer on.
    /// </summary>
    [VisualLogicBlockAttribute("sharedMaterials", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescriptionAttribute("Sets sharedMaterials (Material[]) property of ParticleRenderer")]
    public class ParticleRenderersharedMaterialsSet : LogicBlock
    {
        public Variable ParticleRendererIn;
        /// <summary>
        /// Must hold a Material[]; a List of materials or a single Material fails the cast with
        /// InvalidCastException. That exception is not caught here, so neither errorMessage nor any
        /// trigger is touched for it.
        /// </summary>
        public Variable sharedMaterialsIn;
        public Variable ParticleRendererOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Assign first, then expose the renderer and fire. A cast failure leaves this method
            // before ParticleRendererOut changes.
            if ((hasRenderer == expected))
            {
                //Evaluates the property value and assign it to the property
                renderer.sharedMaterials = ((UnityEngine.Material[])(sharedMaterialsIn.Value));
                this.ParticleRendererOut.Value = renderer;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Block that reads the materials property, as opposed to sharedMaterials, into materialsOut.
    /// </summary>
    [VisualLogicBlockAttribute("materials", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return materials (Material[]) property of ParticleRenderer")]
    public class ParticleRenderermaterialsGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable materialsOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // Unity's materials getter gives materials owned by this renderer, unlike
                // sharedMaterials, so edits to the result affect only this renderer.
                this.materialsOut.Value = renderer.materials;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Set
    /// <summary>
    /// Block that writes the materials array and then passes the renderer on through
    /// ParticleRendererOut.
    /// </summary>
    [VisualLogicBlockAttribute("materials", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescriptionAttribute("Sets materials (Material[]) property of ParticleRenderer")]
    public class ParticleRenderermaterialsSet : LogicBlock
    {
        public Variable ParticleRendererIn;
        /// <summary>
        /// Must hold a Material[]; any other type throws InvalidCastException out of In, and null
        /// is assigned unchanged.
        /// </summary>
        public Variable materialsIn;
        public Variable ParticleRendererOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Same order as the other setters: the cast and assignment run first, so the output
            // and the trigger only follow a successful write.
            if ((hasRenderer == expected))
            {
                //Evaluates the property value and assign it to the property
                renderer.materials = ((UnityEngine.Material[])(materialsIn.Value));
                this.ParticleRendererOut.Value = renderer;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Block that reads the renderer's bounds into boundsOut.
    /// </summary>
    [VisualLogicBlockAttribute("bounds", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return bounds (Bounds) property of ParticleRenderer")]
    public class ParticleRendererboundsGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable boundsOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // Bounds is a struct, so Value receives a boxed copy; changing that copy later
                // does not change the renderer's bounds.
                this.boundsOut.Value = renderer.bounds;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Block that reads lightmapIndex into lightmapindexOut.
    /// </summary>
    [VisualLogicBlockAttribute("lightmapIndex", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return lightmapIndex (Int32) property of ParticleRenderer")]
    public class ParticleRendererlightmapIndexGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable lightmapindexOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // The int is boxed into Value, so a reader must unbox it as int, not as long or
                // float.
                this.lightmapindexOut.Value = renderer.lightmapIndex;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Set
    /// <summary>
    /// Block that writes lightmapIndex from lightmapIndexIn.
    /// </summary>
    [VisualLogicBlockAttribute("lightmapIndex", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescriptionAttribute("Sets lightmapIndex (Int32) property of ParticleRenderer")]
    public class ParticleRendererlightmapIndexSet : LogicBlock
    {
        public Variable ParticleRendererIn;
        /// <summary>
        /// Must hold a boxed int, because unboxing demands the exact type. A boxed 3 works, while a
        /// boxed 3L or 3.0f throws InvalidCastException and null throws NullReferenceException.
        /// </summary>
        public Variable lightmapIndexIn;
        public Variable ParticleRendererOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The unbox runs before the assignment, so on a type mismatch the renderer keeps its
            // old index and no trigger fires.
            if ((hasRenderer == expected))
            {
                //Evaluates the property value and assign it to the property
                renderer.lightmapIndex = ((int)(lightmapIndexIn.Value));
                this.ParticleRendererOut.Value = renderer;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Block that reads lightmapTilingOffset into lightmaptilingoffsetOut.
    /// </summary>
    [VisualLogicBlockAttribute("lightmapTilingOffset", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return lightmapTilingOffset (Vector4) property of ParticleRenderer")]
    public class ParticleRendererlightmapTilingOffsetGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable lightmaptilingoffsetOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // Vector4 is a struct, so the output holds a boxed copy that is detached from the
                // renderer.
                this.lightmaptilingoffsetOut.Value = renderer.lightmapTilingOffset;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Set
    /// <summary>
    /// Block that writes lightmapTilingOffset and then passes the renderer on.
    /// </summary>
    [VisualLogicBlockAttribute("lightmapTilingOffset", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescriptionAttribute("Sets lightmapTilingOffset (Vector4) property of ParticleRenderer")]
    public class ParticleRendererlightmapTilingOffsetSet : LogicBlock
    {
        public Variable ParticleRendererIn;
        /// <summary>
        /// Must hold a boxed Vector4. A boxed Vector3 fails the unbox with InvalidCastException
        /// even though Unity converts Vector3 to Vector4 implicitly, because unboxing applies no
        /// user-defined conversion.
        /// </summary>
        public Variable lightmapTilingOffsetIn;
        public Variable ParticleRendererOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // After the write, the renderer is passed on unchanged in identity, so a chain of
            // setters can all act on one renderer.
            if ((hasRenderer == expected))
            {
                //Evaluates the property value and assign it to the property
                renderer.lightmapTilingOffset = ((UnityEngine.Vector4)(lightmapTilingOffsetIn.Value));
                this.ParticleRendererOut.Value = renderer;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Block that reads isVisible into isvisibleOut.
    /// </summary>
    [VisualLogicBlockAttribute("isVisible", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return isVisible (Boolean) property of ParticleRenderer")]
    public class ParticleRendererisVisibleGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable isvisibleOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // The bool is stored boxed; a false result is still a success and fires the normal
                // trigger, not Error.
                this.isvisibleOut.Value = renderer.isVisible;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Block that reads useLightProbes into uselightprobesOut.
    /// </summary>
    [VisualLogicBlockAttribute("useLightProbes", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return useLightProbes (Boolean) property of ParticleRenderer")]
    public class ParticleRendereruseLightProbesGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable uselightprobesOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // As in the other getters, the value read here is the only result; errorMessage is
                // left alone on success.
                this.uselightprobesOut.Value = renderer.useLightProbes;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Set
    /// <summary>
    /// Block that turns useLightProbes on or off.
    /// </summary>
    [VisualLogicBlockAttribute("useLightProbes", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescriptionAttribute("Sets useLightProbes (Boolean) property of ParticleRenderer")]
    public class ParticleRendereruseLightProbesSet : LogicBlock
    {
        public Variable ParticleRendererIn;
        /// <summary>
        /// Must hold a boxed bool. Null throws NullReferenceException when unboxed, and a string
        /// such as "true" throws InvalidCastException.
        /// </summary>
        public Variable useLightProbesIn;
        public Variable ParticleRendererOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The unbox, the write and the pass-through run in that order; a failed unbox stops
            // before the output or any trigger changes.
            if ((hasRenderer == expected))
            {
                //Evaluates the property value and assign it to the property
                renderer.useLightProbes = ((bool)(useLightProbesIn.Value));
                this.ParticleRendererOut.Value = renderer;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Block that reads lightProbeAnchor into lightprobeanchorOut.
    /// </summary>
    [VisualLogicBlockAttribute("lightProbeAnchor", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return lightProbeAnchor (Transform) property of ParticleRenderer")]
    public class ParticleRendererlightProbeAnchorGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable lightprobeanchorOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // A null anchor is written as it is and still counts as a success; Error is
                // reserved for a missing renderer.
                this.lightprobeanchorOut.Value = renderer.lightProbeAnchor;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Set
    /// <summary>
    /// Block that sets lightProbeAnchor from lightProbeAnchorIn.
    /// </summary>
    [VisualLogicBlockAttribute("lightProbeAnchor", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Set")]
    [VisualLogicBlockDescriptionAttribute("Sets lightProbeAnchor (Transform) property of ParticleRenderer")]
    public class ParticleRendererlightProbeAnchorSet : LogicBlock
    {
        public Variable ParticleRendererIn;
        /// <summary>
        /// Taken by a reference cast, so null passes and is assigned as it is, while a GameObject
        /// or another component type throws InvalidCastException.
        /// </summary>
        public Variable lightProbeAnchorIn;
        public Variable ParticleRendererOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Assign the anchor, then expose the same renderer for the next block and fire.
            if ((hasRenderer == expected))
            {
                //Evaluates the property value and assign it to the property
                renderer.lightProbeAnchor = ((UnityEngine.Transform)(lightProbeAnchorIn.Value));
                this.ParticleRendererOut.Value = renderer;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Marked obsolete with no message; the block reads transform through the renderer and runs the
    /// same check and failure path as the others.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockAttribute("transform", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of ParticleRenderer")]
    public class ParticleRenderertransformGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable transformOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // Whatever the getter returns is written to transformOut before the trigger fires.
                this.transformOut.Value = renderer.transform;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Obsolete block that reads the rigidbody shortcut through the renderer.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockAttribute("rigidbody", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of ParticleRenderer")]
    public class ParticleRendererrigidbodyGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable rigidbodyOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // Whatever the getter returns, null included, is stored and treated as success;
                // only a missing renderer reaches Error.
                this.rigidbodyOut.Value = renderer.rigidbody;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Obsolete block that reads the camera shortcut through the renderer.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockAttribute("camera", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of ParticleRenderer")]
    public class ParticleRenderercameraGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable cameraOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // The result is written as it is, with no null check of its own; downstream blocks
                // must handle a null camera.
                this.cameraOut.Value = renderer.camera;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Obsolete block that reads the light shortcut through the renderer.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockAttribute("light", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of ParticleRenderer")]
    public class ParticleRendererlightGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable lightOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // As with the other shortcut getters, no check is made on the returned value
                // before it is stored.
                this.lightOut.Value = renderer.light;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Obsolete block that reads the animation shortcut through the renderer.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockAttribute("animation", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of ParticleRenderer")]
    public class ParticleRendereranimationGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable animationOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // The returned reference is stored without a check, and the success trigger fires
                // afterwards.
                this.animationOut.Value = renderer.animation;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
    
    #region Get
    /// <summary>
    /// Obsolete block that reads the constantForce shortcut through the renderer, with the same
    /// input check as every block in this file.
    /// </summary>
    [System.ObsoleteAttribute()]
    [VisualLogicBlockAttribute("constantForce", "UnityEngine/ParticleRenderer", ParentName = "[Inherited] ParticleRenderer Get")]
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of ParticleRenderer")]
    public class ParticleRendererconstantForceGet : LogicBlock
    {
        public Variable ParticleRendererIn;
        public Variable constantforceOut;
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            bool expected;
            expected = true;
            bool hasRenderer;
            UnityEngine.ParticleRenderer renderer;
            renderer = (ParticleRendererIn.Value as UnityEngine.ParticleRenderer);
            hasRenderer = (renderer != null);
            if ((hasRenderer == false))
            {
                this.errorMessage.Value = "ParticleRenderer is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            if ((hasRenderer == expected))
            {
                // The value is stored before the trigger, as in every getter here, so wired blocks
                // read it as soon as they run.
                this.constantforceOut.Value = renderer.constantForce;
                base.ActivateTrigger();
            }
        }
    }
    #endregion
}
