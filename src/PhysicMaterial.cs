/*
 * Turns Unity calls into visual logic blocks, each a LogicBlock subclass whose In entry method
 * reads its Variable inputs, checks the target object and then either reports an error or performs
 * one Unity call. The first group wraps SendMessage, BroadcastMessage and GetInstanceID on a
 * ParticleSystemRenderer. The second group pairs a getter and a setter block for friction and
 * bounciness properties of a PhysicMaterial. In every block, OnInitializeDefaultData registers the
 * "Exit" and "Error" trigger names. On a missing target, In sets errorMessage and fires "Error";
 * otherwise it writes its outputs and fires the parameterless trigger. Blocks share nothing but
 * the Variable objects and Unity instances passed to them.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Wraps the SendMessage overload with a value argument: the named method is called on each
    /// MonoBehaviour of the renderer's game object, receiving valueIn as its argument.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription ("ParticleSystemRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [Obsolete]
    public class ParticleSystemRendererSendMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Holds the target. Null, or any value that is not a ParticleSystemRenderer, ends on the
        /// Error trigger.
        /// </summary>
        public Variable ParticleSystemRendererIn;
        /// <summary>
        /// Written only on the failure path, so a successful run leaves whatever it held before.
        /// </summary>
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable valueIn;
        public Variable valueOut;

        /// <summary>
        /// Receives the renderer itself on success, so later blocks can keep working on the same
        /// instance.
        /// </summary>
        public Variable result;

        /// <summary>
        /// "Error" is the same string In passes to ActivateTrigger on failure, so renaming one
        /// means renaming the other.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            // The as cast gives null for a wrong type. Because __instance is typed as a Unity
            // object, the comparison below uses Unity's overloaded equality, so a destroyed
            // renderer also takes the error path.
            var __instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (__instance == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger ("Error");
                // Returning here keeps the outputs and the success trigger from running, so each
                // call fires exactly one trigger.
                return;
            }

            // methodNameIn must hold a string or null; any other type throws InvalidCastException
            // before any output is written. valueIn is passed through with no conversion.
            __instance.SendMessage ((String)methodNameIn.Value, (System.Object)valueIn.Value);
                // Outputs are copied from the inputs only after the message call returns, so they
                // echo what was sent, not anything the receiver did.
                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;

                // Returning Output Variable
                result.Value = __instance;

            // The parameterless activation marks success, as opposed to the named Error trigger
            // above.
            ActivateTrigger ();
        }
    }
    /// <summary>
    /// Same flow as the block above, using the overload that takes only a method name, so the
    /// receiving method gets no argument.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription ("ParticleSystemRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class ParticleSystemRendererSendMessageDo2 : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            var __instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (__instance == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // A non-string methodNameIn throws here, leaving methodNameOut and result unset and
            // firing no trigger.
            __instance.SendMessage ((String)methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value;

                // Returning Output Variable
                result.Value = __instance;

            ActivateTrigger ();
        }
    }
    /// <summary>
    /// Adds a SendMessageOptions input, which tells Unity whether a missing receiver should be
    /// reported.
    /// </summary>
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription ("ParticleSystemRenderer.SendMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class ParticleSystemRendererSendMessageDo3 : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Must unbox to Int32. A boxed int such as 1 works, while a boxed long or float throws
        /// InvalidCastException.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            var __instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (__instance == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // Two-step cast: unbox to Int32, then convert to the enum. For example, 0 becomes
            // RequireReceiver and 1 becomes DontRequireReceiver. An int with no matching enum
            // member still converts without error.
            __instance.SendMessage ((String)methodNameIn.Value, (SendMessageOptions)(Int32)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // optionsOut gets the original boxed input, not the converted enum value.
                optionsOut.Value = optionsIn.Value;

                // Returning Output Variable
                result.Value = __instance;

            ActivateTrigger ();
        }
    }
    /// <summary>
    /// BroadcastMessage reaches the renderer's game object and all of its children. This block
    /// passes a method name, a parameter and options.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription ("ParticleSystemRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class ParticleSystemRendererBroadcastMessageDo : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Sent as a plain object with no conversion, so any type, including null, is accepted.
        /// </summary>
        public Variable parameterIn;
        public Variable parameterOut;
        public Variable optionsIn;
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            var __instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (__instance == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // Argument order follows Unity's overload: name, parameter, options. Only optionsIn
            // goes through the Int32 unboxing, so it is the only one that can fail on a wrong
            // numeric type.
            __instance.BroadcastMessage ((String)methodNameIn.Value, (System.Object)parameterIn.Value, (SendMessageOptions)(Int32)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                parameterOut.Value = parameterIn.Value;
                // The three outputs echo the inputs only after the broadcast has returned.
                optionsOut.Value = optionsIn.Value;

                // Returning Output Variable
                result.Value = __instance;

            ActivateTrigger ();
        }
    }
    /// <summary>
    /// Broadcast with a name and a parameter but no options input, so the options used are whatever
    /// Unity's overload applies.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription ("ParticleSystemRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [Obsolete]
    public class ParticleSystemRendererBroadcastMessageDo1 : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Forwarded unchanged as the argument for each receiving method.
        /// </summary>
        public Variable parameterIn;
        public Variable parameterOut;

        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            var __instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (__instance == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // The only cast that can fail here is the string cast on methodNameIn.
            __instance.BroadcastMessage ((String)methodNameIn.Value, (System.Object)parameterIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                parameterOut.Value = parameterIn.Value;

                // Returning Output Variable
                result.Value = __instance;

            ActivateTrigger ();
        }
    }
    /// <summary>
    /// Broadcast with only a method name, so the receiving methods get no argument.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription ("ParticleSystemRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [Obsolete]
    public class ParticleSystemRendererBroadcastMessageDo2 : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;

        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            var __instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (__instance == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // A null method name passes the cast, so what happens next depends only on Unity's
            // handling of the call.
            __instance.BroadcastMessage ((String)methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value;

                // Returning Output Variable
                result.Value = __instance;

            ActivateTrigger ();
        }
    }
    /// <summary>
    /// Broadcast with a name and options but no parameter.
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription ("ParticleSystemRenderer.BroadcastMessage()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [Obsolete]
    public class ParticleSystemRendererBroadcastMessageDo3 : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Same unboxing rule as the other options inputs: the value must unbox to Int32.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;

        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            var __instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (__instance == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // The options value goes through the same int-to-enum conversion as in the SendMessage
            // options block.
            __instance.BroadcastMessage ((String)methodNameIn.Value, (SendMessageOptions)(Int32)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                optionsOut.Value = optionsIn.Value;

                // Returning Output Variable
                result.Value = __instance;

            ActivateTrigger ();
        }
    }
    /// <summary>
    /// Reads the renderer's Unity instance ID. Unlike the message blocks, it echoes no inputs, and
    /// result holds an int instead of the renderer.
    /// </summary>
    [VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleSystemRenderer", ParentName = "[Inherited] ParticleSystemRenderer Do")]
    [VisualLogicBlockDescription ("ParticleSystemRenderer.GetInstanceID()\r\n\r\nInput parameters:\r\n - ParticleSystemRenderer Instance (ParticleSystemRenderer)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [Obsolete]
    public class ParticleSystemRendererGetInstanceIDDo : LogicBlock
    {
        public Variable ParticleSystemRendererIn;
        public Variable errorMessage;

        /// <summary>
        /// Set to a boxed Int32 on success. On the error path it is left untouched.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In ()
        {
            var __instance = ParticleSystemRendererIn.Value as ParticleSystemRenderer;
            if (__instance == null)
            {
                errorMessage.Value = "ParticleSystemRenderer Instance is NULL";
                ActivateTrigger ("Error");
                return;
            }

            // The ID is read fresh on each call, and nothing is cached between calls.
            result.Value = __instance.GetInstanceID();
            ActivateTrigger ();
        }
    }
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // PhysicMaterial blocks

    [VisualLogicBlock("dynamicFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
    [VisualLogicBlockDescription("Return dynamicFriction (Single) property of PhysicMaterial")]
    public class PhysicMaterialdynamicFrictionGet : LogicBlock
    {
        /// <summary>
        /// Getter blocks take one material and produce one value; the material itself is not passed
        /// on.
        /// </summary>
        public Variable PhysicMaterialIn;
        public Variable dynamicfrictionOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // expected is always true, so the else-if below is taken whenever the material is
            // present. Together the two branches cover every case, and exactly one trigger fires.
            var expected = true;
            // A value of another type also becomes null here and reports the same "is NULL"
            // message as a real null.
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            // The != uses UnityEngine.Object's overloaded operator, so a destroyed material counts
            // as missing.
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // The float is boxed into the output Variable, so a reader must unbox it as Single
                // and not as double.
                dynamicfrictionOut.Value = material.dynamicFriction;
                ActivateTrigger ();
            }
        }
    }


    /// <summary>
    /// Setter counterpart: writes the input into the material object and passes that same object
    /// out, so every user of that material sees the new value.
    /// </summary>
    [VisualLogicBlock("dynamicFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
    [VisualLogicBlockDescription("Sets dynamicFriction (Single) property of PhysicMaterial")]
    public class PhysicMaterialdynamicFrictionSet : LogicBlock
    {
        public Variable PhysicMaterialIn;
        /// <summary>
        /// Must hold a boxed Single. A boxed double such as 0.5 throws InvalidCastException, and
        /// null throws NullReferenceException on unboxing.
        /// </summary>
        public Variable dynamicFrictionIn;

        /// <summary>
        /// Receives the same reference that came in, not a copy.
        /// </summary>
        public Variable PhysicMaterialOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Same branch structure as the getters: a missing material fires Error, and any other
            // case writes the property.
            var expected = true;
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // The property is written before PhysicMaterialOut is set. If the cast throws, the
                // material is unchanged and no trigger fires.
                material.dynamicFriction = (Single)dynamicFrictionIn.Value;
                    PhysicMaterialOut.Value = material;

                ActivateTrigger ();
            }
        }
    }


    /// <summary>
    /// Reads staticFriction with the same null handling as the dynamicFriction getter.
    /// </summary>
    [VisualLogicBlock("staticFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
    [VisualLogicBlockDescription("Return staticFriction (Single) property of PhysicMaterial")]
    public class PhysicMaterialstaticFrictionGet : LogicBlock
    {
        public Variable PhysicMaterialIn;
        public Variable staticfrictionOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // Boxed as Single, like the other friction outputs.
                staticfrictionOut.Value = material.staticFriction;
                ActivateTrigger ();
            }
        }
    }


    /// <summary>
    /// Writes staticFriction into the material. The change applies to the shared object, not to a
    /// copy.
    /// </summary>
    [VisualLogicBlock("staticFriction", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
    [VisualLogicBlockDescription("Sets staticFriction (Single) property of PhysicMaterial")]
    public class PhysicMaterialstaticFrictionSet : LogicBlock
    {
        public Variable PhysicMaterialIn;
        /// <summary>
        /// Same unboxing rule as dynamicFrictionIn: only a boxed Single is accepted.
        /// </summary>
        public Variable staticFrictionIn;

        public Variable PhysicMaterialOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // The cast runs before the assignment, so a bad input leaves staticFriction as it
                // was.
                material.staticFriction = (Single)staticFrictionIn.Value;
                    PhysicMaterialOut.Value = material;

                ActivateTrigger ();
            }
        }
    }


    /// <summary>
    /// Reads bounciness with the same null handling as the other getters.
    /// </summary>
    [VisualLogicBlock("bounciness", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
    [VisualLogicBlockDescription("Return bounciness (Single) property of PhysicMaterial")]
    public class PhysicMaterialbouncinessGet : LogicBlock
    {
        public Variable PhysicMaterialIn;
        public Variable bouncinessOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // Boxed as Single for downstream blocks.
                bouncinessOut.Value = material.bounciness;
                ActivateTrigger ();
            }
        }
    }


    /// <summary>
    /// Writes bounciness and then passes the same material out for chaining.
    /// </summary>
    [VisualLogicBlock("bounciness", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
    [VisualLogicBlockDescription("Sets bounciness (Single) property of PhysicMaterial")]
    public class PhysicMaterialbouncinessSet : LogicBlock
    {
        public Variable PhysicMaterialIn;
        /// <summary>
        /// Must hold a boxed Single. An int such as 1 boxed as Int32 throws rather than converting.
        /// </summary>
        public Variable bouncinessIn;

        public Variable PhysicMaterialOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // The write goes straight to the material object, with no range check in this
                // block.
                material.bounciness = (Single)bouncinessIn.Value;
                    PhysicMaterialOut.Value = material;

                ActivateTrigger ();
            }
        }
    }


    /// <summary>
    /// Reads frictionDirection2, a Vector3, so the output holds a boxed copy of the struct.
    /// </summary>
    [VisualLogicBlock("frictionDirection2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
    [VisualLogicBlockDescription("Return frictionDirection2 (Vector3) property of PhysicMaterial")]
    public class PhysicMaterialfrictionDirection2Get : LogicBlock
    {
        public Variable PhysicMaterialIn;
        /// <summary>
        /// Because Vector3 is a struct, changing the value taken from this output does not change
        /// the material.
        /// </summary>
        public Variable frictiondirection2Out;
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // Boxing copies the vector at the moment of the read.
                frictiondirection2Out.Value = material.frictionDirection2;
                ActivateTrigger ();
            }
        }
    }


    /// <summary>
    /// Writes frictionDirection2 from a Vector3 input and passes the material on.
    /// </summary>
    [VisualLogicBlock("frictionDirection2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
    [VisualLogicBlockDescription("Sets frictionDirection2 (Vector3) property of PhysicMaterial")]
    public class PhysicMaterialfrictionDirection2Set : LogicBlock
    {
        public Variable PhysicMaterialIn;
        /// <summary>
        /// Must hold a boxed Vector3. Null throws NullReferenceException when unboxed, and any
        /// other type throws InvalidCastException.
        /// </summary>
        public Variable frictionDirection2In;

        public Variable PhysicMaterialOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // Unboxing copies the vector, and the property setter receives that copy.
                material.frictionDirection2 = (Vector3)frictionDirection2In.Value;
                    PhysicMaterialOut.Value = material;

                ActivateTrigger ();
            }
        }
    }


    /// <summary>
    /// Reads dynamicFriction2 with the same null handling as the other getters.
    /// </summary>
    [VisualLogicBlock("dynamicFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Get")]
    [VisualLogicBlockDescription("Return dynamicFriction2 (Single) property of PhysicMaterial")]
    public class PhysicMaterialdynamicFriction2Get : LogicBlock
    {
        public Variable PhysicMaterialIn;
        public Variable dynamicfriction2Out;
        public Variable errorMessage;

        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // Boxed as Single, matching the Single cast used by the setter below.
                dynamicfriction2Out.Value = material.dynamicFriction2;
                ActivateTrigger ();
            }
        }
    }


    /// <summary>
    /// Writes dynamicFriction2, the last setter in this group, following the same steps as the
    /// other setters.
    /// </summary>
    [VisualLogicBlock("dynamicFriction2", "UnityEngine/PhysicMaterial", ParentName = "PhysicMaterial Set")]
    [VisualLogicBlockDescription("Sets dynamicFriction2 (Single) property of PhysicMaterial")]
    public class PhysicMaterialdynamicFriction2Set : LogicBlock
    {
        public Variable PhysicMaterialIn;
        /// <summary>
        /// Same rule as the other Single inputs: a boxed double or null makes the block throw
        /// before writing.
        /// </summary>
        public Variable dynamicFriction2In;

        public Variable PhysicMaterialOut;
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger ("Exit");
            RegisterOutputTrigger ("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var expected = true;
            var material = PhysicMaterialIn.Value as PhysicMaterial;
            var isInstance = (material != null);
        
            if (isInstance == false)
            {
                errorMessage.Value = "PhysicMaterial is NULL";
                ActivateTrigger ("Error");
            }
            else if(isInstance == expected)
            {
                // Assigned before the material is passed on, so the next block sees the updated
                // value.
                material.dynamicFriction2 = (Single)dynamicFriction2In.Value;
                    PhysicMaterialOut.Value = material;

                ActivateTrigger ();
            }
        }
    }

}
