/*
 * Exposes static members of Unity's Physics class as visual logic blocks. Get blocks read a global
 * setting at the moment their output variable is asked for a value. Set blocks write one setting
 * from an input variable and then fire their Exit output. Do blocks each wrap one Physics.Raycast
 * or Physics.RaycastAll overload: they unbox the inputs, store the result, copy each input to its
 * matching Out variable, and then fire a trigger. The blocks share no state except the global
 * Physics values, so a Set block changes what every later Get block for the same property returns.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Read-only block: it has no entry trigger and no outputs, and it only supplies the current
    /// Physics.sleepAngularVelocity value through its variable.
    /// </summary>
    [VisualLogicBlock("sleepAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Get")]
    [VisualLogicBlockDescription("Return sleepAngularVelocity (Single) property of Physics")]
    public class PhysicssleepAngularVelocityGet : LogicBlock
    {
        /// <summary>
        /// The attribute names the handler only by this string, so it must stay equal to the method
        /// name below whenever either is renamed.
        /// </summary>
        [ParameterEvents(OnGetValueDelegate = "sleepAngularVelocityOut_onGetValue")]
        public Variable sleepAngularVelocity;

        /// <summary>
        /// Runs on each read of the variable rather than once, so a reader always gets the current
        /// global value, including one just written by a Set block.
        /// </summary>
        public void sleepAngularVelocityOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Physics.sleepAngularVelocity;
        }
    }

    /// <summary>
    /// Write block paired with the Get block above; the two share only the static Physics property,
    /// not any field.
    /// </summary>
    [VisualLogicBlock("sleepAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Set")]
    [VisualLogicBlockDescription("Sets sleepAngularVelocity (Single) property of Physics")]
    public class PhysicssleepAngularVelocitySet : LogicBlock
    {
        /// <summary>
        /// Read only when In fires, so changing it afterwards has no effect until the block is
        /// entered again.
        /// </summary>
        public Variable sleepAngularVelocity;

        /// <summary>
        /// Registers the block's single output, which is fired after the write completes.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The explicit cast requires the variable to hold a Single-compatible value. The write
            // is global, so it affects every reader of Physics.sleepAngularVelocity, not just this
            // graph.
            Physics.sleepAngularVelocity = (Single)(sleepAngularVelocity.Value);
            // The property is written before any output fires, so blocks reached from here already
            // see the new value.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true declares that this block uses custom triggers, which matches the
        /// ActivateCustomTriggers call made in In.
        /// </summary>
        override public bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Supplies Physics.maxAngularVelocity on demand, the same way the sleepAngularVelocity Get
    /// block works.
    /// </summary>
    [VisualLogicBlock("maxAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Get")]
    [VisualLogicBlockDescription("Return maxAngularVelocity (Single) property of Physics")]
    public class PhysicsmaxAngularVelocityGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "maxAngularVelocityOut_onGetValue")]
        public Variable maxAngularVelocity;

        /// <summary>
        /// The property is looked up again at every read, so the output never goes stale after a
        /// Set.
        /// </summary>
        public void maxAngularVelocityOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Physics.maxAngularVelocity;
        }
    }

    /// <summary>
    /// Overwrites the global maxAngularVelocity and then continues through Exit.
    /// </summary>
    [VisualLogicBlock("maxAngularVelocity", "UnityEngine/Physics", ParentName = "Physics Set")]
    [VisualLogicBlockDescription("Sets maxAngularVelocity (Single) property of Physics")]
    public class PhysicsmaxAngularVelocitySet : LogicBlock
    {
        public Variable maxAngularVelocity;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The input is cast to Single before the assignment, because the property is a float
            // while the variable's Value is not statically typed as one.
            Physics.maxAngularVelocity = (Single)(maxAngularVelocity.Value);
            // The plain trigger fires first and the custom triggers fire second, in the same order
            // as the other Set blocks.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        override public bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Supplies the integer Physics.solverIterationCount; it is the only Get block here whose value
    /// is an Int32 rather than a Single.
    /// </summary>
    [VisualLogicBlock("solverIterationCount", "UnityEngine/Physics", ParentName = "Physics Get")]
    [VisualLogicBlockDescription("Return solverIterationCount (Int32) property of Physics")]
    public class PhysicssolverIterationCountGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "solverIterationCountOut_onGetValue")]
        public Variable solverIterationCount;

        public void solverIterationCountOut_onGetValue(VariableEventArgs args)
        {
            // The int is assigned into args.variableValue as is, so readers receive an Int32.
            args.variableValue = Physics.solverIterationCount;
        }
    }

    /// <summary>
    /// Writes the global solver iteration count from an integer input.
    /// </summary>
    [VisualLogicBlock("solverIterationCount", "UnityEngine/Physics", ParentName = "Physics Set")]
    [VisualLogicBlockDescription("Sets solverIterationCount (Int32) property of Physics")]
    public class PhysicssolverIterationCountSet : LogicBlock
    {
        public Variable solverIterationCount;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The input is cast to Int32, not Single, so the variable must carry an integer. A
            // stored float such as 6.0 does not satisfy this cast as an integer would.
            Physics.solverIterationCount = (Int32)(solverIterationCount.Value);
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        override public bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Supplies Physics.penetrationPenaltyForce on demand, following the same pattern as the other
    /// Get blocks.
    /// </summary>
    [VisualLogicBlock("penetrationPenaltyForce", "UnityEngine/Physics", ParentName = "Physics Get")]
    [VisualLogicBlockDescription("Return penetrationPenaltyForce (Single) property of Physics")]
    public class PhysicspenetrationPenaltyForceGet : LogicBlock
    {
        [ParameterEvents(OnGetValueDelegate = "penetrationPenaltyForceOut_onGetValue")]
        public Variable penetrationPenaltyForce;

        public void penetrationPenaltyForceOut_onGetValue(VariableEventArgs args)
        {
            args.variableValue = Physics.penetrationPenaltyForce;
        }
    }

    /// <summary>
    /// Writes Physics.penetrationPenaltyForce and continues through Exit.
    /// </summary>
    [VisualLogicBlock("penetrationPenaltyForce", "UnityEngine/Physics", ParentName = "Physics Set")]
    [VisualLogicBlockDescription("Sets penetrationPenaltyForce (Single) property of Physics")]
    public class PhysicspenetrationPenaltyForceSet : LogicBlock
    {
        public Variable penetrationPenaltyForce;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The global setting is assigned before either trigger call, so everything downstream
            // runs with the new force value.
            Physics.penetrationPenaltyForce = (Single)(penetrationPenaltyForce.Value);
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        override public bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// Wraps Physics.Raycast(origin, direction, maxDistance). Unlike the Set blocks, it branches: a
    /// hit and a miss leave through different outputs.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - distance (Single)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - distance (Single)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo : LogicBlock
    {
        /// <summary>
        /// Each In variable has an Out twin that receives the same value after the cast, so later
        /// blocks can chain off this one without rewiring to the original source.
        /// </summary>
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        public Variable distanceIn;
        public Variable distanceOut;
        /// <summary>
        /// Holds the Boolean returned by the raycast, and the branch below is chosen from it.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Both branch outputs are registered here. The hit path uses the no-argument
            // ActivateTrigger overload, while only the miss path is named explicitly.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Distance limits how far along the ray a collider can be hit. For example, with
            // distance 10, a collider 12 units away gives false. The layer mask is omitted here,
            // so Unity's default raycast layers apply.
            result.Value = Physics.Raycast((Vector3)(originIn.Value), (Vector3)(directionIn.Value), (Single)(distanceIn.Value));
            // The inputs are copied only after the raycast, but before any trigger fires, so every
            // output is already set when the next block runs.
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            // The branch reads back the stored result rather than a local variable, so it depends
            // on result.Value keeping the Boolean that was just assigned.
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                // A miss leaves through FALSE. No custom triggers are fired in either branch,
                // unlike the Set blocks.
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Same as the previous block but without a distance input, so Unity's default maximum distance
    /// and default layers apply.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo1 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Uses the two-argument overload, so any collider along the whole ray on a default
            // layer can make this true.
            result.Value = Physics.Raycast((Vector3)(originIn.Value), (Vector3)(directionIn.Value));
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Adds a layer mask input to the distance-limited raycast.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - distance (Single)\r\n" +
    " - layerMask (Int32)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - distance (Single)\r\n" +
    " - layerMask (Int32)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo2 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        public Variable distanceIn;
        public Variable distanceOut;
        /// <summary>
        /// A bit mask in which each set bit enables one layer. For example, to hit only layer 8,
        /// pass 1 &lt;&lt; 8 = 256; with 0, no layer is tested and the result is false.
        /// </summary>
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Both the distance and the mask must hold the exact types named in the casts, Single
            // and Int32, or the cast fails before the raycast runs.
            result.Value = Physics.Raycast((Vector3)(originIn.Value), (Vector3)(directionIn.Value), (Single)(distanceIn.Value), (Int32)(layerMaskIn.Value));
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Like the distance overload, but also returns details of the hit through hitInfoOut.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - distance (Single)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - hitInfo (RaycastHit)\r\n" +
    " - distance (Single)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo3 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        /// <summary>
        /// Written on both branches. On a miss it holds whatever Unity leaves in the out struct,
        /// with no collider, so readers should follow the TRUE path or check result before using
        /// it.
        /// </summary>
        public Variable hitInfoOut;
        public Variable distanceIn;
        public Variable distanceOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // An out local, because Physics.Raycast fills a RaycastHit struct that is then stored
            // into the variable.
            RaycastHit hitInfo;
            result.Value = Physics.Raycast((Vector3)(originIn.Value), (Vector3)(directionIn.Value), out hitInfo, (Single)(distanceIn.Value));
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            // The struct is stored into the variable only after the call has filled it, so it
            // carries this raycast's hit point, normal and collider.
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Unlimited-distance raycast that also reports hit details.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - hitInfo (RaycastHit)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo4 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        public Variable hitInfoOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            RaycastHit hitInfo;
            // No distance or mask is given, so the nearest hit on default layers along the full
            // ray fills hitInfo.
            result.Value = Physics.Raycast((Vector3)(originIn.Value), (Vector3)(directionIn.Value), out hitInfo);
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            hitInfoOut.Value = hitInfo;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// The most complete origin/direction variant: distance, layer mask and hit details together.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - distance (Single)\r\n" +
    " - layerMask (Int32)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - origin (Vector3)\r\n" +
    " - direction (Vector3)\r\n" +
    " - hitInfo (RaycastHit)\r\n" +
    " - distance (Single)\r\n" +
    " - layerMask (Int32)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo5 : LogicBlock
    {
        public Variable originIn;
        public Variable originOut;
        public Variable directionIn;
        public Variable directionOut;
        public Variable hitInfoOut;
        public Variable distanceIn;
        public Variable distanceOut;
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            RaycastHit hitInfo;
            // The argument order follows Unity's overload: origin, direction, the out hit,
            // distance, then mask. Reordering the casts would select a different overload or fail
            // to compile.
            result.Value = Physics.Raycast((Vector3)(originIn.Value), (Vector3)(directionIn.Value), out hitInfo, (Single)(distanceIn.Value), (Int32)(layerMaskIn.Value));
            originOut.Value = originIn.Value;
            directionOut.Value = directionIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            // The mask is passed through unchanged as an Int32, so a chained block can reuse the
            // same filter.
            layerMaskOut.Value = layerMaskIn.Value;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Ray-based form of the distance-limited raycast: a single Ray input replaces the separate
    /// origin and direction.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - distance (Single)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - distance (Single)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo6 : LogicBlock
    {
        public Variable rayIn;
        public Variable rayOut;
        public Variable distanceIn;
        public Variable distanceOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // The Ray holds both origin and direction, so only the distance is added as a separate
            // argument.
            result.Value = Physics.Raycast((Ray)(rayIn.Value), (Single)(distanceIn.Value));
            // The whole Ray value is forwarded, not its parts, so downstream blocks receive the
            // same Ray type.
            rayOut.Value = rayIn.Value;
            distanceOut.Value = distanceIn.Value;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// The simplest form: one Ray, default distance and default layers, and a Boolean result only.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - ray (Ray)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo7 : LogicBlock
    {
        public Variable rayIn;
        public Variable rayOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // Only hit or miss is reported; use a hitInfo variant to learn what was struck.
            result.Value = Physics.Raycast((Ray)(rayIn.Value));
            rayOut.Value = rayIn.Value;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Ray-based raycast with both a distance limit and a layer mask.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - distance (Single)\r\n" +
    " - layerMask (Int32)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - distance (Single)\r\n" +
    " - layerMask (Int32)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo8 : LogicBlock
    {
        public Variable rayIn;
        public Variable rayOut;
        public Variable distanceIn;
        public Variable distanceOut;
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // With distance 5 and mask 1 << 0 = 1, only colliders on layer 0 within 5 units can
            // make this true.
            result.Value = Physics.Raycast((Ray)(rayIn.Value), (Single)(distanceIn.Value), (Int32)(layerMaskIn.Value));
            rayOut.Value = rayIn.Value;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Ray-based, distance-limited raycast that also outputs hit details.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - distance (Single)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - hitInfo (RaycastHit)\r\n" +
    " - distance (Single)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo9 : LogicBlock
    {
        public Variable rayIn;
        public Variable rayOut;
        public Variable hitInfoOut;
        public Variable distanceIn;
        public Variable distanceOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            RaycastHit hitInfo;
            // hitInfo comes directly after the Ray, before the distance, matching Unity's Ray
            // overload order.
            result.Value = Physics.Raycast((Ray)(rayIn.Value), out hitInfo, (Single)(distanceIn.Value));
            rayOut.Value = rayIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Ray-based raycast with unlimited distance that reports hit details.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - ray (Ray)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - hitInfo (RaycastHit)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo10 : LogicBlock
    {
        public Variable rayIn;
        public Variable rayOut;
        public Variable hitInfoOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            RaycastHit hitInfo;
            result.Value = Physics.Raycast((Ray)(rayIn.Value), out hitInfo);
            rayOut.Value = rayIn.Value;
            // Assigned even when the ray misses, so the variable is never left holding a previous
            // call's hit.
            hitInfoOut.Value = hitInfo;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Ray-based form that combines hit details, a distance limit and a layer mask.
    /// </summary>
    [VisualLogicBlock("Raycast", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.Raycast()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - distance (Single)\r\n" +
    " - layerMask (Int32)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - hitInfo (RaycastHit)\r\n" +
    " - distance (Single)\r\n" +
    " - layerMask (Int32)\r\n" +
    " - result (Boolean)\r\n")]
    public class PhysicsRaycastDo11 : LogicBlock
    {
        public Variable rayIn;
        public Variable rayOut;
        public Variable hitInfoOut;
        public Variable distanceIn;
        public Variable distanceOut;
        public Variable layerMaskIn;
        public Variable layerMaskOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            RaycastHit hitInfo;
            // On a hit, the hitInfo distance is at most the given distance, since farther
            // colliders are excluded.
            result.Value = Physics.Raycast((Ray)(rayIn.Value), out hitInfo, (Single)(distanceIn.Value), (Int32)(layerMaskIn.Value));
            rayOut.Value = rayIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;
            layerMaskOut.Value = layerMaskIn.Value;
            if ((Boolean)(result.Value))
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }

    /// <summary>
    /// Collects every collider along the ray up to the distance, instead of only the first hit, and
    /// does not branch on the outcome.
    /// </summary>
    [VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.RaycastAll()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - distance (Single)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - distance (Single)\r\n" +
    " - result (RaycastHit[])\r\n")]
    public class PhysicsRaycastAllDo : LogicBlock
    {
        public Variable rayIn;
        public Variable rayOut;
        public Variable distanceIn;
        public Variable distanceOut;
        /// <summary>
        /// Holds a RaycastHit array. When nothing is hit, it is an empty array, so code reading it
        /// should check its length rather than expect a branch.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // Only Exit is registered, because an array result has no true or false case to branch
            // on.
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Each collider crossed within the distance adds one element. For example, a ray
            // through three boxes within range yields length 3. Unity does not guarantee that the
            // elements are ordered by distance.
            result.Value = Physics.RaycastAll((Ray)(rayIn.Value), (Single)(distanceIn.Value));
            rayOut.Value = rayIn.Value;
            distanceOut.Value = distanceIn.Value;
            // Exit always fires, whether the array is empty or not, and the custom triggers fire
            // afterwards.
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        override public bool GetUseCustomTriggers()
        {
            return true;
        }
    }

    /// <summary>
    /// RaycastAll over the full ray with default layers, with no distance input.
    /// </summary>
    [VisualLogicBlock("RaycastAll", "UnityEngine/Physics", ParentName = "Physics Do")]
    [VisualLogicBlockDescription("Physics.RaycastAll()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - ray (Ray)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - ray (Ray)\r\n" +
    " - result (RaycastHit[])\r\n")]
    public class PhysicsRaycastAllDo1 : LogicBlock
    {
        public Variable rayIn;
        public Variable rayOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // With no distance, every collider on default layers anywhere along the ray is
            // returned, so the array can be larger than with a limited distance.
            result.Value = Physics.RaycastAll((Ray)(rayIn.Value));
            rayOut.Value = rayIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        /// <summary>
        /// Matches the other Exit-only blocks: returning true declares the custom triggers that In
        /// fires after Exit.
        /// </summary>
        override public bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
