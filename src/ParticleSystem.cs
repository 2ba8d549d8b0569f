/*
 * Exposes members of a Unity ParticleSystem as separate logic blocks, each a LogicBlock subclass
 * whose public Variable fields are its inputs and outputs. Every block registers an Exit and an
 * Error trigger during default-data setup. Each block's single entry method, In, casts the
 * ParticleSystemIn value to ParticleSystem and fires Error with a fixed message when that yields
 * null. On success, a Get block copies one property into its output, a Set block writes one
 * property and passes the instance on, and a Do block calls a ParticleSystem method and echoes its
 * arguments out again. The blocks share no state; each keeps its values only in its own Variable
 * fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads the audio property of the incoming ParticleSystem. Its steps are cast, null check,
    /// copy to the output, then trigger, and every Get block below repeats them with a different
    /// property and output field.
    /// </summary>
    [VisualLogicBlockAttribute("audio", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemaudioGet : LogicBlock
    {
        /// <summary>
        /// This is the input slot. A null value, or any value that is not a ParticleSystem, sends
        /// the block down the Error path instead of throwing.
        /// </summary>
        public Variable ParticleSystemIn;
        /// <summary>
        /// Written only on success, so after an Error run it still holds whatever an earlier run
        /// left there.
        /// </summary>
        public Variable audioOut;
        /// <summary>
        /// Written only on the Error path. A successful run does not clear it, so old text can
        /// outlive the failure that produced it.
        /// </summary>
        public Variable errorMessage;

        public ParticleSystemaudioGet()
        {
        }

        /// <summary>
        /// These names must match the strings passed to ActivateTrigger in In, which fires "Error"
        /// by name. Renaming one means renaming the other.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast gives null both for a null input and for a value of another type, so
            // both cases reach the single Error branch below.
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            // The static type is UnityEngine.ParticleSystem, so this comparison uses
            // UnityEngine.Object's overloaded operator. A destroyed system therefore also counts
            // as null and is reported here rather than failing on the property read.
            if (!(tmpVar_ParticleSystem != null))
            {
                // Set before the trigger is activated, so the message is already in place for
                // whatever the Error output leads to.
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Only the instance is checked. The property's own value, including null, is passed on
            // as a normal success.
            audioOut.Value = tmpVar_ParticleSystem.audio;
            // Called with no name, this is the success path, distinct from the named Error
            // activation above.
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading guiText into guitextOut. Each Get block names its output field
    /// after the property, lower-cased, with Out appended.
    /// </summary>
    [VisualLogicBlockAttribute("guiText", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemguiTextGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable guitextOut;
        public Variable errorMessage;

        public ParticleSystemguiTextGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The property is read only after the null check, so the read never runs on a null
            // instance.
            guitextOut.Value = tmpVar_ParticleSystem.guiText;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading networkView into networkviewOut. As in every getter here, only the
    /// input instance is validated.
    /// </summary>
    [VisualLogicBlockAttribute("networkView", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemnetworkViewGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable networkviewOut;
        public Variable errorMessage;

        public ParticleSystemnetworkViewGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            networkviewOut.Value = tmpVar_ParticleSystem.networkView;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading guiTexture into guitextureOut.
    /// </summary>
    [VisualLogicBlockAttribute("guiTexture", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemguiTextureGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable guitextureOut;
        public Variable errorMessage;

        public ParticleSystemguiTextureGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            guitextureOut.Value = tmpVar_ParticleSystem.guiTexture;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading collider into colliderOut.
    /// </summary>
    [VisualLogicBlockAttribute("collider", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemcolliderGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable colliderOut;
        public Variable errorMessage;

        public ParticleSystemcolliderGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            colliderOut.Value = tmpVar_ParticleSystem.collider;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading hingeJoint into hingejointOut.
    /// </summary>
    [VisualLogicBlockAttribute("hingeJoint", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemhingeJointGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable hingejointOut;
        public Variable errorMessage;

        public ParticleSystemhingeJointGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            hingejointOut.Value = tmpVar_ParticleSystem.hingeJoint;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading particleEmitter into particleemitterOut.
    /// </summary>
    [VisualLogicBlockAttribute("particleEmitter", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemparticleEmitterGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable particleemitterOut;
        public Variable errorMessage;

        public ParticleSystemparticleEmitterGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            particleemitterOut.Value = tmpVar_ParticleSystem.particleEmitter;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading the particleSystem property of the instance into
    /// particlesystemOut. Unlike the other Get and Set blocks in this file, it carries no Obsolete
    /// attribute.
    /// </summary>
    [VisualLogicBlockAttribute("particleSystem", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of ParticleSystem")]
    public class ParticleSystemparticleSystemGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable particlesystemOut;
        public Variable errorMessage;

        public ParticleSystemparticleSystemGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            particlesystemOut.Value = tmpVar_ParticleSystem.particleSystem;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading gameObject into gameobjectOut.
    /// </summary>
    [VisualLogicBlockAttribute("gameObject", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemgameObjectGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable gameobjectOut;
        public Variable errorMessage;

        public ParticleSystemgameObjectGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            gameobjectOut.Value = tmpVar_ParticleSystem.gameObject;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading the string tag into tagOut.
    /// </summary>
    [VisualLogicBlockAttribute("tag", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemtagGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable tagOut;
        public Variable errorMessage;

        public ParticleSystemtagGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            tagOut.Value = tmpVar_ParticleSystem.tag;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Writes the tag of the incoming ParticleSystem, then hands the same instance on through
    /// ParticleSystemOut so that further blocks can chain from it. The name and hideFlags setters
    /// below follow the same order.
    /// </summary>
    [VisualLogicBlockAttribute("tag", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Set")]
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemtagSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// Setter inputs keep the property's own casing plus In (tagIn, nameIn, hideFlagsIn),
        /// unlike the lower-cased getter outputs.
        /// </summary>
        public Variable tagIn;
        /// <summary>
        /// Written only after the property assignment succeeds.
        /// </summary>
        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemtagSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            // Same null and destroyed-object check as in the getters. Nothing is written to the
            // instance when it fails.
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This is a direct cast. A null tagIn passes through as null, but a value of another
            // type throws InvalidCastException out of In, skipping both the output write and any
            // trigger.
            tmpVar_ParticleSystem.tag = (System.String)tagIn.Value;
            // Set after the write, so a downstream block receives the instance only once the new
            // tag has been applied.
            ParticleSystemOut.Value = tmpVar_ParticleSystem;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading the string name into nameOut.
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return name (String) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemnameGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable nameOut;
        public Variable errorMessage;

        public ParticleSystemnameGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            nameOut.Value = tmpVar_ParticleSystem.name;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Writes the name of the incoming ParticleSystem and passes the instance on. It follows the
    /// same order as the tag setter.
    /// </summary>
    [VisualLogicBlockAttribute("name", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Set")]
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemnameSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable nameIn;
        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemnameSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Same direct string cast as the tag setter: null passes through, and any other type
            // throws before the output or a trigger is reached.
            tmpVar_ParticleSystem.name = (System.String)nameIn.Value;
            ParticleSystemOut.Value = tmpVar_ParticleSystem;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Same Get pattern, reading hideFlags into hideflagsOut. The output holds the HideFlags enum
    /// value as read, not an Int32.
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Get")]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemhideFlagsGet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable hideflagsOut;
        public Variable errorMessage;

        public ParticleSystemhideFlagsGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            hideflagsOut.Value = tmpVar_ParticleSystem.hideFlags;
            ActivateTrigger();
        }
    }
    /// <summary>
    /// Writes hideFlags on the incoming ParticleSystem from an integer-valued input, then passes
    /// the instance on.
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/ParticleSystem", ParentName = "[Inherited] ParticleSystem Set")]
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of ParticleSystem")]
    [System.Obsolete]
    public class ParticleSystemhideFlagsSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        public Variable hideFlagsIn;
        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemhideFlagsSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            UnityEngine.ParticleSystem tmpVar_ParticleSystem = ParticleSystemIn.Value as UnityEngine.ParticleSystem;
            if (!(tmpVar_ParticleSystem != null))
            {
                errorMessage.Value = "ParticleSystem is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The input is first unboxed as Int32, then converted to HideFlags. For example, a
            // boxed int 2 becomes the HideFlags value whose number is 2. Unboxing to Int32 also
            // accepts a boxed int-based enum, so the hideflagsOut value from the getter above
            // works here. A boxed long, short or string throws InvalidCastException, leaving the
            // instance and ParticleSystemOut untouched.
            tmpVar_ParticleSystem.hideFlags = (HideFlags)((Int32)hideFlagsIn.Value);
            ParticleSystemOut.Value = tmpVar_ParticleSystem;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Do blocks differ from the Get and Set blocks in two ways. Their error text is
    /// "ParticleSystem Instance is NULL", and the instance output is the field named result. This
    /// one calls SetParticles with a caller-supplied array and count.
    /// </summary>
    [VisualLogicBlockAttribute("SetParticles", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.SetParticles()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - particles (Particle[])
 - size (Int32)

Output parameters:
 - particles (Particle[])
 - size (Int32)
")]
    public class ParticleSystemSetParticlesDo : LogicBlock
    {
        /// <summary>
        /// Two fields are declared on one line here. errorMessage plays the same role as in the Get
        /// and Set blocks.
        /// </summary>
        public Variable ParticleSystemIn, errorMessage;

        public Variable particlesIn;
        public Variable particlesOut;
        public Variable sizeIn;
        public Variable sizeOut;

        /// <summary>
        /// SetParticles returns nothing, so this receives the instance itself rather than a return
        /// value. The trailing comment records that type.
        /// </summary>
        public Variable result; // _UnityEngine_ParticleSystem

        public ParticleSystemSetParticlesDo() { }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var ParticleSystemVal = ((ParticleSystemIn.Value) as ParticleSystem);
            // Uses == rather than !(x != null). Both go through Unity's overloaded operator, so
            // destroyed instances are caught the same way.
            if (ParticleSystemVal == null) { errorMessage.Value = "ParticleSystem Instance is NULL"; ActivateTrigger("Error"); return; }

            // Both casts are unchecked. If particlesIn holds another type, or sizeIn is not a
            // boxed Int32, In throws before any output is written. The size argument tells Unity
            // how many leading entries of the array to apply; for example, a 100-entry array with
            // size 40 applies the first 40.
            ParticleSystemVal.SetParticles((ParticleSystem.Particle[])particlesIn.Value, (Int32)sizeIn.Value);

            // Forwards both inputs unchanged so that later blocks can reuse the same array and
            // count without separate wiring.
            particlesOut.Value = particlesIn.Value;
            sizeOut.Value = sizeIn.Value;

            // Set last, just before the success trigger.
            result.Value = ParticleSystemVal;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// Calls GetParticles to read the live particles into a caller-supplied array, and reports how
    /// many were written.
    /// </summary>
    [VisualLogicBlockAttribute("GetParticles", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.GetParticles()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - particles (Particle[])

Output parameters:
 - particles (Particle[])
 - result (Int32)
")]
    public class ParticleSystemGetParticlesDo : LogicBlock
    {
        public Variable ParticleSystemIn, errorMessage;

        public Variable particlesIn;
        public Variable particlesOut;

        /// <summary>
        /// Unlike the other Do blocks, result here holds the method's Int32 return value. This
        /// block has no output carrying the instance.
        /// </summary>
        public Variable result; // Int32

        public ParticleSystemGetParticlesDo() { }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var ParticleSystemVal = ((ParticleSystemIn.Value) as ParticleSystem);
            if (ParticleSystemVal == null) { errorMessage.Value = "ParticleSystem Instance is NULL"; ActivateTrigger("Error"); return; }

            // GetParticles fills the supplied array from its start and returns the count written.
            // For example, with a 50-entry array and 30 live particles, result becomes 30 and only
            // entries 0 to 29 are filled by this call. The array must be created beforehand,
            // because this block neither allocates nor resizes it.
            result.Value = ParticleSystemVal.GetParticles((ParticleSystem.Particle[])particlesIn.Value);

            // Forwards the input value to particlesOut after the call has filled the array.
            particlesOut.Value = particlesIn.Value;

            ActivateTrigger();
        }

    }

    /// <summary>
    /// Advances the simulation by t seconds with an explicit withChildren flag. All three Simulate
    /// blocks share the display name "Simulate" and differ only in how many arguments they pass.
    /// Their class suffixes keep them apart.
    /// </summary>
    [VisualLogicBlockAttribute("Simulate", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Simulate()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Single)
 - withChildren (Boolean)

Output parameters:
 - t (Single)
 - withChildren (Boolean)
")]
    public class ParticleSystemSimulateDo : LogicBlock
    {
        public Variable ParticleSystemIn, errorMessage;

        public Variable tIn;
        public Variable tOut;
        public Variable withChildrenIn;
        public Variable withChildrenOut;

        /// <summary>
        /// Holds the instance after the call, as in SetParticles.
        /// </summary>
        public Variable result; // _UnityEngine_ParticleSystem

        public ParticleSystemSimulateDo() { }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var ParticleSystemVal = ((ParticleSystemIn.Value) as ParticleSystem);
            if (ParticleSystemVal == null) { errorMessage.Value = "ParticleSystem Instance is NULL"; ActivateTrigger("Error"); return; }

            // t is unboxed as Single, so a boxed double or int throws InvalidCastException rather
            // than converting; for example, 0.5f advances the system by half a second.
            // withChildren must likewise be a boxed Boolean.
            ParticleSystemVal.Simulate((Single)tIn.Value, (Boolean)withChildrenIn.Value);

            // Echoes the arguments back out so that a chain of blocks can reuse them.
            tOut.Value = tIn.Value;
            withChildrenOut.Value = withChildrenIn.Value;

            result.Value = ParticleSystemVal;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// A variant that passes only t, leaving the remaining Simulate parameters at that overload's
    /// defaults.
    /// </summary>
    [VisualLogicBlockAttribute("Simulate", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Simulate()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Single)

Output parameters:
 - t (Single)
")]
    public class ParticleSystemSimulateDo1 : LogicBlock
    {
        public Variable ParticleSystemIn, errorMessage;

        public Variable tIn;
        public Variable tOut;

        public Variable result; // _UnityEngine_ParticleSystem

        public ParticleSystemSimulateDo1() { }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var ParticleSystemVal = ((ParticleSystemIn.Value) as ParticleSystem);
            if (ParticleSystemVal == null) { errorMessage.Value = "ParticleSystem Instance is NULL"; ActivateTrigger("Error"); return; }

            // The same Single unboxing rule applies as in the two-argument variant above.
            ParticleSystemVal.Simulate((Single)tIn.Value);

            tOut.Value = tIn.Value;

            // Holds the instance, set only after Simulate returns.
            result.Value = ParticleSystemVal;
            ActivateTrigger();
        }
    }

    /// <summary>
    /// A variant that also passes restart, making all three Simulate flags explicit.
    /// </summary>
    [VisualLogicBlockAttribute("Simulate", "UnityEngine/ParticleSystem", ParentName = "ParticleSystem Do")]
    [VisualLogicBlockDescriptionAttribute(@"ParticleSystem.Simulate()

Input parameters:
 - ParticleSystem Instance (ParticleSystem)
 - t (Single)
 - withChildren (Boolean)
 - restart (Boolean)

Output parameters:
 - t (Single)
 - withChildren (Boolean)
 - restart (Boolean)
")]
    public class ParticleSystemSimulateDo2 : LogicBlock
    {
        public Variable ParticleSystemIn, errorMessage;

        public Variable tIn;
        public Variable tOut;
        public Variable withChildrenIn;
        public Variable withChildrenOut;
        public Variable restartIn;
        public Variable restartOut;

        public Variable result; // _UnityEngine_ParticleSystem

        public ParticleSystemSimulateDo2() { }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var ParticleSystemVal = ((ParticleSystemIn.Value) as ParticleSystem);
            if (ParticleSystemVal == null) { errorMessage.Value = "ParticleSystem Instance is NULL"; ActivateTrigger("Error"); return; }

            // The arguments must stay in the order t, withChildren, restart to match the overload.
            // A non-Boolean in either flag input throws before any output is written.
            ParticleSystemVal.Simulate((Single)tIn.Value, (Boolean)withChildrenIn.Value, (Boolean)restartIn.Value);

            tOut.Value = tIn.Value;
            withChildrenOut.Value = withChildrenIn.Value;
            // Every input is echoed back to its matching output before result and the trigger, the
            // same ordering as the other Do blocks.
            restartOut.Value = restartIn.Value;

            result.Value = ParticleSystemVal;
            ActivateTrigger();
        }
    }

}
