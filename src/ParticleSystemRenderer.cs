/*
 * Exposes properties of a Unity ParticleSystemRenderer as visual logic blocks. Get blocks copy one
 * property into an output variable, and Set blocks write an input variable into the property and
 * then pass the renderer on. Every block follows the same protocol: the runtime calls
 * OnInitializeDefaultData to register the "Exit" and "Error" output triggers, and later fires the
 * In entry trigger. In casts ParticleSystemRendererIn with `as`, so a missing input and a wrongly
 * typed input both reach the error branch, which writes errorMessage and fires "Error". On
 * success, In fills its output variables before it activates the parameterless trigger, so blocks
 * chained after it read the new values.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    ///<summary>
    ///Gets the renderMode (ParticleSystemRenderMode)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("renderMode", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return renderMode (ParticleSystemRenderMode) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererrenderModeGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "rendermodeOut".
        ///</summary>
        public Variable rendermodeOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        /// <summary>
        /// Blocks are built by the Elrivik runtime through this parameterless constructor; ports and
        /// triggers are set up in OnInitializeDefaultData instead.
        /// </summary>
        public ParticleSystemRendererrenderModeGet()
        {
        }
        /// <summary>
        /// Registers the two output triggers this block can fire. In names "Error" by string, so
        /// that string and the one registered here must stay identical when either is edited.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            // In never names "Exit"; the success branch calls ActivateTrigger with no argument
            // instead.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Reads the renderer, then takes one of two branches. The error branch leaves
        /// rendermodeOut untouched, so a block that reads it after "Error" sees whatever an earlier
        /// successful run left there.
        /// </summary>
        [EntryTrigger] public void In()
        {
            // Stays true for the whole call. The else-if below compares check against it, so the
            // success branch runs exactly when the renderer is non-null.
            bool noerror = true;
            // `as` yields null instead of throwing when Value holds another type, such as a
            // GameObject or a ParticleSystem, so a wrong-type input gets the same "NULL" message
            // as a missing one.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            // The variable is statically typed as a UnityEngine.Object subclass, so this `!=` uses
            // Unity's overloaded comparison. A renderer whose object has been destroyed therefore
            // counts as null and takes the error branch, instead of throwing on the property read
            // below.
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // Written before the trigger fires, so blocks wired to "Error" can read the
                // message as soon as they run.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                // On this path no output variable is written, and the parameterless trigger does
                // not fire.
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // The enum value is read at the moment In runs. Later changes to the renderer do
                // not reach rendermodeOut until the block runs again.
                rendermodeOut.Value = particleSystemRenderer.renderMode;
                // Fires only after rendermodeOut has been assigned, so downstream blocks never see
                // a stale mode from this call.
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Sets the renderMode (ParticleSystemRenderMode)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("renderMode", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets renderMode (ParticleSystemRenderMode) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererrenderModeSet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "renderModeIn".
        ///</summary>
        public Variable renderModeIn;
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererOut".
        ///</summary>
        public Variable ParticleSystemRendererOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRendererrenderModeSet()
        {
        }
        /// <summary>
        /// Registers the same two triggers as the Get blocks. A Set block's success and failure are
        /// signalled through exactly these two triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Runs four steps in order: check the renderer, unbox the new value, write the property,
        /// then forward the renderer. The null check comes first, so a bad renderModeIn is never
        /// examined when the renderer itself is missing.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // A non-renderer object in ParticleSystemRendererIn becomes null here and is reported
            // as "ParticleSystemRenderer is NULL", not as a type error.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // ParticleSystemRendererOut is not assigned on this path. It keeps its previous
                // value, which may still be a renderer from an earlier run.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Unboxing cast: renderModeIn.Value must hold a value the runtime can unbox to
                // ParticleSystemRenderMode. A null input throws NullReferenceException and an
                // incompatible boxed type throws InvalidCastException. Either exception leaves In
                // before ParticleSystemRendererOut is written or any trigger fires.
                particleSystemRenderer.renderMode = (ParticleSystemRenderMode)renderModeIn.Value;
                // Forwards the same object reference rather than a new renderer. Chained Set
                // blocks therefore keep modifying the one component that this block just changed.
                ParticleSystemRendererOut.Value = particleSystemRenderer;
                // The property write and the forwarded reference are both done by the time this
                // trigger runs.
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the lengthScale (single)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("lengthScale", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return lengthScale (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererlengthScaleGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "lengthscaleOut".
        ///</summary>
        public Variable lengthscaleOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRendererlengthScaleGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Same read-and-branch pattern as the renderMode getter, but the value read is a float.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Also catches destroyed renderers, because the comparison on the next line goes
            // through Unity's overloaded null check.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // The message does not say whether the input was absent, destroyed or of another
                // type, since all three reach this branch.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // A float is a value type, so lengthscaleOut receives a copy. Writing a new
                // lengthScale later does not change what this block already output.
                lengthscaleOut.Value = particleSystemRenderer.lengthScale;
                // Success trigger, reached only after lengthscaleOut holds the current value.
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Sets the lengthScale (single)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("lengthScale", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets lengthScale (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererlengthScaleSet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "lengthScaleIn".
        ///</summary>
        public Variable lengthScaleIn;
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererOut".
        ///</summary>
        public Variable ParticleSystemRendererOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRendererlengthScaleSet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Validates the renderer before touching lengthScaleIn, so an unreadable input value
        /// surfaces only when a real renderer is present.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Null when the variable holds nothing, a destroyed renderer or an unrelated object.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // Set before the "Error" trigger so handlers can log or display it at once.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // `(float)` on an object is an unboxing cast that needs a boxed float exactly. For
                // example, 2f writes 2.0, while a boxed int 2 or a boxed double 2.0 throws
                // InvalidCastException, and a null value throws NullReferenceException. Any such
                // throw skips the two lines after it.
                particleSystemRenderer.lengthScale = (float)lengthScaleIn.Value;
                // The renderer is forwarded only after the assignment succeeds, so a downstream
                // block never receives it half-configured by this block.
                ParticleSystemRendererOut.Value = particleSystemRenderer;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the velocityScale (single)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("velocityScale", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return velocityScale (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderervelocityScaleGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "velocityscaleOut".
        ///</summary>
        public Variable velocityscaleOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderervelocityScaleGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Reads velocityScale with the same null guard and trigger order as the other getters.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Non-renderer inputs turn into null here rather than raising an exception.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // The error text is fixed and shared by every block in this group, so it does not
                // say which property was being read.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // A snapshot taken during this call, written to velocityscaleOut before the
                // trigger fires.
                velocityscaleOut.Value = particleSystemRenderer.velocityScale;
                // Fires only on the success path; "Error" and this trigger are mutually exclusive
                // within one call.
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Sets the velocityScale (single)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("velocityScale", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets velocityScale (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderervelocityScaleSet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "velocityScaleIn".
        ///</summary>
        public Variable velocityScaleIn;
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererOut".
        ///</summary>
        public Variable ParticleSystemRendererOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderervelocityScaleSet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Same four steps as the other float setters; only the property and the input variable
        /// differ.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // A destroyed renderer fails the check below through Unity's overloaded inequality.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Needs a boxed float. For example, if velocityScaleIn was filled from a double
                // expression such as 0.5, the unboxing throws even though 0.5 fits in a float,
                // because unboxing does not convert between numeric types.
                particleSystemRenderer.velocityScale = (float)velocityScaleIn.Value;
                // The reference passed on is the object just modified, which lets several Set
                // blocks be chained on one renderer.
                ParticleSystemRendererOut.Value = particleSystemRenderer;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the cameraVelocityScale (single)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("cameraVelocityScale", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return cameraVelocityScale (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderercameraVelocityScaleGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "cameravelocityscaleOut".
        ///</summary>
        public Variable cameravelocityscaleOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderercameraVelocityScaleGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Getter for cameraVelocityScale; the structure matches the other float getters, so a
        /// change to the error handling should be made in each of them.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Yields null for both a missing input and an input of another type.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // Assigned before the trigger so the message is available to whatever the "Error"
                // trigger runs.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Read at call time into cameravelocityscaleOut. The output keeps this value until
                // the block runs again.
                cameravelocityscaleOut.Value = particleSystemRenderer.cameraVelocityScale;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Sets the cameraVelocityScale (single)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("cameraVelocityScale", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets cameraVelocityScale (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderercameraVelocityScaleSet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "cameraVelocityScaleIn".
        ///</summary>
        public Variable cameraVelocityScaleIn;
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererOut".
        ///</summary>
        public Variable ParticleSystemRendererOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderercameraVelocityScaleSet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Writes cameraVelocityScale. An exception thrown by the cast leaves every output
        /// untouched and fires no trigger.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Reached on every call; the guard on the next line decides which of the two branches
            // runs.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // Reported when ParticleSystemRendererIn is unset, destroyed or holds a
                // non-renderer object.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // The same exact-float unboxing rule applies: a boxed int or double throws
                // InvalidCastException, and a null value throws NullReferenceException.
                particleSystemRenderer.cameraVelocityScale = (float)cameraVelocityScaleIn.Value;
                // Written after the property, so consumers of ParticleSystemRendererOut see the
                // new cameraVelocityScale.
                ParticleSystemRendererOut.Value = particleSystemRenderer;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the maxParticleSize (single)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return maxParticleSize (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderermaxParticleSizeGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "maxparticlesizeOut".
        ///</summary>
        public Variable maxparticlesizeOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderermaxParticleSizeGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Getter for maxParticleSize, using the same guard-then-read sequence as the float getters
        /// above.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // The `as` cast keeps a wrong-type input from throwing; the null check then routes it
            // to "Error".
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // errorMessage is assigned only on failure and never cleared on success, so it can
                // still hold text from an earlier failed run.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Stores the float read at this moment; maxparticlesizeOut is a copy and does not
                // follow later changes to the renderer.
                maxparticlesizeOut.Value = particleSystemRenderer.maxParticleSize;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Sets the maxParticleSize (single)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("maxParticleSize", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets maxParticleSize (Single) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderermaxParticleSizeSet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "maxParticleSizeIn".
        ///</summary>
        public Variable maxParticleSizeIn;
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererOut".
        ///</summary>
        public Variable ParticleSystemRendererOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderermaxParticleSizeSet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Writes maxParticleSize once the renderer check passes; the trigger order is the same as
        /// in the other setters.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Unset, destroyed and mistyped inputs all produce null here or fail the check below.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Requires a boxed float. For example, a boxed float 0.8 is written as 0.8, while
                // any other boxed numeric type throws before the write and the renderer keeps its
                // previous size.
                particleSystemRenderer.maxParticleSize = (float)maxParticleSizeIn.Value;
                // The input reference is passed through unchanged as the output.
                ParticleSystemRendererOut.Value = particleSystemRenderer;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the mesh (mesh)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("mesh", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return mesh (Mesh) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderermeshGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "meshOut".
        ///</summary>
        public Variable meshOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderermeshGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Getter for the mesh reference used when particles are drawn as meshes.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Null for a missing, destroyed or non-renderer input.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // The mesh output is not touched on this path.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Mesh is a reference type, so meshOut receives the renderer's mesh object itself,
                // which may be null when no mesh is assigned. That null still takes the success
                // path, because only the renderer is checked.
                meshOut.Value = particleSystemRenderer.mesh;
                // Fires even when the mesh read was null, since the guard covers only the
                // renderer.
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Sets the mesh (mesh)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("mesh", "UnityEngine/ParticleSystemRenderer",ParentName = "ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets mesh (Mesh) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderermeshSet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "meshIn".
        ///</summary>
        public Variable meshIn;
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererOut".
        ///</summary>
        public Variable ParticleSystemRendererOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderermeshSet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Assigns a mesh to the renderer. Unlike the float and bool setters, its cast does not
        /// unbox, so the failure cases differ.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Same `as` conversion as in the other blocks; only the renderer is validated here,
            // not meshIn.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // The mesh input is never examined on this path.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // A reference cast, not an unboxing cast. A null meshIn passes through and clears
                // the renderer's mesh without error, while a non-Mesh object throws
                // InvalidCastException before the assignment.
                particleSystemRenderer.mesh = (Mesh)meshIn.Value;
                // Passed on after the mesh change, including the case where the mesh was just set
                // to null.
                ParticleSystemRendererOut.Value = particleSystemRenderer;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the isPartOfStaticBatch (boolean)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("isPartOfStaticBatch", "UnityEngine/ParticleSystemRenderer",ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return isPartOfStaticBatch (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererisPartOfStaticBatchGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "ispartofstaticbatchOut".
        ///</summary>
        public Variable ispartofstaticbatchOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRendererisPartOfStaticBatchGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// isPartOfStaticBatch is read-only in Unity, so it has only a Get block. The attribute
        /// groups it under "[Inherited]" because the property is declared on the Renderer base
        /// class.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Null-safe conversion; the guard below turns a null result into the "Error" trigger.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // The same fixed message as in the other blocks, whatever the input was.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // The bool is copied into ispartofstaticbatchOut at call time; the output does not
                // change if the batching state changes later.
                ispartofstaticbatchOut.Value = particleSystemRenderer.isPartOfStaticBatch;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the worldToLocalMatrix (matrix4x4)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("worldToLocalMatrix", "UnityEngine/ParticleSystemRenderer",ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return worldToLocalMatrix (Matrix4x4) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererworldToLocalMatrixGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "worldtolocalmatrixOut".
        ///</summary>
        public Variable worldtolocalmatrixOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRendererworldToLocalMatrixGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Reads the renderer's world-to-local transform matrix. The getter exists only in Get form
        /// because Unity exposes the property read-only.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // A mistyped input becomes null rather than throwing, so all failures go through the
            // single error branch.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // Assigned before "Error" fires so error handlers can read it.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Matrix4x4 is a struct, so the output holds a copy of the matrix as it stands
                // now. If the transform later moves, rotates or scales, the stored value does not
                // change until In runs again.
                worldtolocalmatrixOut.Value = particleSystemRenderer.worldToLocalMatrix;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the localToWorldMatrix (matrix4x4)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("localToWorldMatrix", "UnityEngine/ParticleSystemRenderer",ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return localToWorldMatrix (Matrix4x4) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererlocalToWorldMatrixGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "localtoworldmatrixOut".
        ///</summary>
        public Variable localtoworldmatrixOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRendererlocalToWorldMatrixGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Counterpart of the previous block. It returns the matrix that maps local space to world
        /// space, read under the same guard.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Unset or wrongly typed inputs give null and are reported through "Error".
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // The output matrix variable keeps its previous content on this path.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Copied as a struct value at call time. Reading it again after the object moves
                // needs another In call.
                localtoworldmatrixOut.Value = particleSystemRenderer.localToWorldMatrix;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the enabled (boolean)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("enabled", "UnityEngine/ParticleSystemRenderer",ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererenabledGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "enabledOut".
        ///</summary>
        public Variable enabledOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRendererenabledGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Reads the enabled flag that ParticleSystemRenderer inherits from Renderer, which the
        /// "[Inherited]" grouping reflects.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Null for missing, destroyed or mistyped input; each of these is handled by the check
            // below.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // On this path enabledOut keeps whatever it held before.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Reports the renderer component's own flag at this moment. The value is copied
                // into enabledOut.
                enabledOut.Value = particleSystemRenderer.enabled;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Sets the enabled (boolean)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("enabled", "UnityEngine/ParticleSystemRenderer",ParentName = "[Inherited] ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererenabledSet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "enabledIn".
        ///</summary>
        public Variable enabledIn;
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererOut".
        ///</summary>
        public Variable ParticleSystemRendererOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRendererenabledSet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Toggles the renderer's enabled flag, using the same check-unbox-write-forward order as
        /// the other setters.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Uses `as`, so a GameObject passed by mistake is reported as a null renderer rather
            // than causing a cast exception.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // Written first so the "Error" handlers can read the reason.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Unboxing cast: enabledIn must hold a boxed bool. A null value throws
                // NullReferenceException and, for example, a boxed int 1 throws
                // InvalidCastException, so truthy numbers are not accepted.
                particleSystemRenderer.enabled = (bool)enabledIn.Value;
                // Forwarded after the flag changes, so a downstream getter on
                // ParticleSystemRendererOut reads the new state.
                ParticleSystemRendererOut.Value = particleSystemRenderer;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the castShadows (boolean)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("castShadows", "UnityEngine/ParticleSystemRenderer",ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return castShadows (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderercastShadowsGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "castshadowsOut".
        ///</summary>
        public Variable castshadowsOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderercastShadowsGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Reads the inherited castShadows flag under the same guard-and-trigger pattern.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // A non-renderer or destroyed input fails here or at the check below.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // Output variables are left unchanged when this message is set.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Copies the bool as it is at call time into castshadowsOut.
                castshadowsOut.Value = particleSystemRenderer.castShadows;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Sets the castShadows (boolean)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("castShadows", "UnityEngine/ParticleSystemRenderer",ParentName = "[Inherited] ParticleSystemRenderer Set")]
    [VisualLogicBlockDescription("Sets castShadows (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRenderercastShadowsSet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "castShadowsIn".
        ///</summary>
        public Variable castShadowsIn;
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererOut".
        ///</summary>
        public Variable ParticleSystemRendererOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRenderercastShadowsSet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Writes castShadows, following the setter order of guarding first, unboxing and writing
        /// next, forwarding last.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Guarded by the null comparison on the next line, which also rejects destroyed
            // renderers.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // Reported without inspecting castShadowsIn.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // Needs a boxed bool; null or any other boxed type throws before the assignment,
                // leaving castShadows and ParticleSystemRendererOut unchanged.
                particleSystemRenderer.castShadows = (bool)castShadowsIn.Value;
                // The same component reference is passed on, already updated.
                ParticleSystemRendererOut.Value = particleSystemRenderer;
                ActivateTrigger();
            }
        }
    }

    ///<summary>
    ///Gets the receiveShadows (boolean)
    /// of a ParticleSystemRenderer.
    ///</summary>
    [VisualLogicBlock("receiveShadows", "UnityEngine/ParticleSystemRenderer",ParentName = "[Inherited] ParticleSystemRenderer Get")]
    [VisualLogicBlockDescription("Return receiveShadows (Boolean) property of ParticleSystemRenderer")]
    public class ParticleSystemRendererreceiveShadowsGet : LogicBlock
    {
        ///<summary>
        ///Run-time accessible variable "ParticleSystemRendererIn".
        ///</summary>
        public Variable ParticleSystemRendererIn;
        ///<summary>
        ///Run-time accessible variable "receiveshadowsOut".
        ///</summary>
        public Variable receiveshadowsOut;
        ///<summary>
        ///Run-time accessible variable "errorMessage".
        ///</summary>
        public Variable errorMessage;

        public ParticleSystemRendererreceiveShadowsGet()
        {
        }
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        /// <summary>
        /// Reads the inherited receiveShadows flag. No Set block for this property appears among
        /// these blocks.
        /// </summary>
        [EntryTrigger] public void In()
        {
            bool noerror = true;
            // Null results cover absent, destroyed and mistyped inputs alike.
            ParticleSystemRenderer particleSystemRenderer = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            bool check = (particleSystemRenderer != null);
            if (!check)
            {
                // receiveshadowsOut is not updated on this path.
                errorMessage.Value = "ParticleSystemRenderer is NULL";
                ActivateTrigger("Error");
            }
            else if (check == noerror)
            {
                // The bool is copied at call time into receiveshadowsOut before the success
                // trigger fires.
                receiveshadowsOut.Value = particleSystemRenderer.receiveShadows;
                // Success trigger, fired only after the output has been written.
                ActivateTrigger();
            }
        }
    }
}
