/*
 * Exposes a set of UnityEngine.Rigidbody methods as visual logic blocks, with one LogicBlock
 * subclass for each call or overload. Each block registers its output trigger names in
 * OnInitializeDefaultData. Its [EntryTrigger] In method reads the Rigidbody from RigidbodyIn and
 * calls the Unity method, casting the other In variables to the parameter types. It then copies
 * each input to its matching Out variable and stores either the return value or the instance
 * itself in result. Blocks with Exit and Error triggers check the instance for null first and
 * report through errorMessage; blocks with TRUE and FALSE triggers cast the instance directly and
 * branch on the boolean result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Wraps Rigidbody.MovePosition. It registers Exit and Error, and on success hands the same
    /// position and the instance on to later blocks.
    /// </summary>
    [VisualLogicBlockAttribute("MovePosition", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescriptionAttribute(
@"Rigidbody.MovePosition()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - position (Vector3)

Output parameters:
 - position (Vector3)
")]
    public class RigidbodyMovePositionDo : LogicBlock
    {
        /// <summary>
        /// Expected to hold the Rigidbody to act on; In reads it before any other input.
        /// </summary>
        public Variable RigidbodyIn;
        /// <summary>
        /// Written only on the null-instance path, so a successful run leaves whatever text it held
        /// before.
        /// </summary>
        public Variable errorMessage;
        public Variable positionIn;
        /// <summary>
        /// Filled from positionIn after the call, so downstream blocks see the exact value that was
        /// passed to MovePosition.
        /// </summary>
        public Variable positionOut;
        /// <summary>
        /// Set to the same Rigidbody on success, so later blocks can read the instance from this
        /// block's result.
        /// </summary>
        public Variable result;

        /// <summary>
        /// Registers the trigger names this block can fire. In names "Error" literally, so renaming
        /// that registration here would leave the error path pointing at an unknown trigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            // `as` yields null instead of throwing when the variable holds something other than a
            // Rigidbody, so a wrong type and a missing instance both reach the Error branch.
            rigidbody = RigidbodyIn.Value as Rigidbody;
            // UnityEngine.Object overloads ==, so a destroyed Rigidbody also counts as null here
            // and takes the Error path.
            if (rigidbody == null)
            {
                // On this path no output is touched, so positionOut and result keep whatever an
                // earlier run stored.
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // If positionIn does not hold a Vector3 the cast throws, and neither output nor
            // trigger is reached.
            rigidbody.MovePosition((Vector3)positionIn.Value);
            // Copied only after the call, so an exception from MovePosition leaves positionOut
            // unchanged.
            positionOut.Value = positionIn.Value;
            result.Value = rigidbody;
            // The parameterless overload is the success path; the Error branch above names its
            // trigger explicitly instead.
            ActivateTrigger();
        }
    }
    
    
    /// <summary>
    /// Same flow as the MovePosition block, with a Quaternion input passed to MoveRotation.
    /// </summary>
    [VisualLogicBlockAttribute("MoveRotation", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescriptionAttribute(
@"Rigidbody.MoveRotation()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - rot (Quaternion)

Output parameters:
 - rot (Quaternion)
")]
    public class RigidbodyMoveRotationDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable rotIn;
        public Variable rotOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            // Same null-tolerant lookup as in the MovePosition block, so a missing or wrongly
            // typed instance ends at Error.
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // rotIn must hold a Quaternion for the cast; rotOut then echoes that exact value.
            rigidbody.MoveRotation((Quaternion)rotIn.Value);
            rotOut.Value = rotIn.Value;
            result.Value = rigidbody;
            ActivateTrigger();
        }
    }
    
    
    /// <summary>
    /// Has no value inputs: it needs only the instance, calls Sleep, and forwards the instance
    /// through result.
    /// </summary>
    [VisualLogicBlockAttribute("Sleep", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
    [VisualLogicBlockDescriptionAttribute(
@"Rigidbody.Sleep()

Input parameters:
 - Rigidbody Instance (Rigidbody)

")]
    public class RigidbodySleepDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            rigidbody.Sleep();
            // Sleep returns nothing, so result carries the instance for chaining into further
            // blocks.
            result.Value = rigidbody;
            ActivateTrigger();
        }
    }
    
    
        /// <summary>
        /// Unlike the blocks above, this one registers TRUE and FALSE instead of Exit and Error, so
        /// it has no path that writes errorMessage.
        /// </summary>
        [VisualLogicBlockAttribute("IsSleeping", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
        [VisualLogicBlockDescriptionAttribute(
    @"Rigidbody.IsSleeping()

Input parameters:
 - Rigidbody Instance (Rigidbody)

Output parameters:
 - result (Boolean)
")]
    public class RigidbodyIsSleepingDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable result;

        /// <summary>
        /// The TRUE and FALSE names registered here are the only triggers In can fire.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            // This is a direct cast rather than `as`. A null instance passes the cast and then the
            // IsSleeping call throws NullReferenceException, while a value of another type throws
            // InvalidCastException at this line.
            rigidbody = (Rigidbody)RigidbodyIn.Value;
            // result is written before branching and the branch reads it back, so a later block
            // sees the same boolean that chose the trigger.
            result.Value = rigidbody.IsSleeping();
            if((bool) result.Value)
            {
                // True fires the parameterless trigger; false fires "FALSE" by name.
                ActivateTrigger();
            } else {
                ActivateTrigger("FALSE");
            }
        }
    }
    
    
        /// <summary>
        /// Counterpart of the Sleep block: the same null check and outputs, calling WakeUp instead.
        /// </summary>
        [VisualLogicBlockAttribute("WakeUp", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
        [VisualLogicBlockDescriptionAttribute(
    @"Rigidbody.WakeUp()

Input parameters:
 - Rigidbody Instance (Rigidbody)

")]
    public class RigidbodyWakeUpDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            rigidbody.WakeUp();
            // As with Sleep, the call has no return value, so the instance is passed on in result.
            result.Value = rigidbody;
            ActivateTrigger();
        }
    }
    
    
            /// <summary>
            /// Both SweepTest classes pass the same name to VisualLogicBlockAttribute. This one
            /// adds a distance input and calls the three-argument overload.
            /// </summary>
            [VisualLogicBlockAttribute("SweepTest", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
            [VisualLogicBlockDescriptionAttribute(
        @"Rigidbody.SweepTest()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
    public class RigidbodySweepTestDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable directionIn;
        public Variable directionOut;
        /// <summary>
        /// Receives the RaycastHit produced by the sweep.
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
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            // Filled through the out argument. C# requires the callee to assign it, so hitInfoOut
            // is written on both the TRUE and FALSE paths.
            RaycastHit raycasthit;
            // Direct cast as in the IsSleeping block, so a null or wrongly typed instance throws
            // instead of reaching a trigger.
            rigidbody = (Rigidbody)RigidbodyIn.Value;
            // directionIn must hold a Vector3 and distanceIn a Single (float), or the casts throw
            // before SweepTest runs.
            result.Value = rigidbody.SweepTest((Vector3)directionIn.Value, out raycasthit, (Single)distanceIn.Value);
            directionOut.Value = directionIn.Value;
            hitInfoOut.Value = raycasthit;
            // The inputs are echoed only after the sweep, so all three outputs describe the same
            // call.
            distanceOut.Value = distanceIn.Value;
            // For example, a sweep that meets a collider within distance stores true and fires the
            // parameterless trigger; a sweep that meets nothing stores false and fires "FALSE".
            if((bool) result.Value)
            {
                ActivateTrigger();
            } else {
                ActivateTrigger("FALSE");
            }
        }
    }
    
    
            /// <summary>
            /// Same as the SweepTest block above but without a distance input. It calls the
            /// two-argument overload, so the sweep length is Unity's default maximum distance.
            /// </summary>
            [VisualLogicBlockAttribute("SweepTest", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
            [VisualLogicBlockDescriptionAttribute(
        @"Rigidbody.SweepTest()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - direction (Vector3)

Output parameters:
 - direction (Vector3)
 - hitInfo (RaycastHit)
 - result (Boolean)
")]
    public class RigidbodySweepTestDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable directionIn;
        public Variable directionOut;
        public Variable hitInfoOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            RaycastHit raycasthit;
            rigidbody = (Rigidbody)RigidbodyIn.Value;
            // Only direction is supplied here; hitInfo is still assigned through the out argument
            // on either outcome.
            result.Value = rigidbody.SweepTest((Vector3)directionIn.Value, out raycasthit);
            directionOut.Value = directionIn.Value;
            hitInfoOut.Value = raycasthit;
            if((bool) result.Value)
            {
                ActivateTrigger();
            } else {
                ActivateTrigger("FALSE");
            }
        }
    }
    
    
                /// <summary>
                /// Returns every hit rather than a yes/no answer, so it uses Exit and Error and
                /// fires the success trigger whether or not anything was hit.
                /// </summary>
                [VisualLogicBlockAttribute("SweepTestAll", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
                [VisualLogicBlockDescriptionAttribute(
            @"Rigidbody.SweepTestAll()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - direction (Vector3)
 - distance (Single)

Output parameters:
 - direction (Vector3)
 - distance (Single)
 - result (RaycastHit[])
")]
    public class RigidbodySweepTestAllDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable directionIn;
        public Variable directionOut;
        public Variable distanceIn;
        public Variable distanceOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            // The null check guards only the instance; directionIn and distanceIn are cast without
            // checks below.
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // result holds a RaycastHit[]. A miss shows only in the contents of that array, never
            // in which trigger fires.
            result.Value = rigidbody.SweepTestAll((Vector3)directionIn.Value, (Single)distanceIn.Value);
            directionOut.Value = directionIn.Value;
            distanceOut.Value = distanceIn.Value;
            ActivateTrigger();
        }
    }
    
    
                /// <summary>
                /// Direction-only overload of SweepTestAll. No distance variables exist, so the
                /// sweep uses Unity's default length.
                /// </summary>
                [VisualLogicBlockAttribute("SweepTestAll", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
                [VisualLogicBlockDescriptionAttribute(
            @"Rigidbody.SweepTestAll()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - direction (Vector3)

Output parameters:
 - direction (Vector3)
 - result (RaycastHit[])
")]
    public class RigidbodySweepTestAllDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable directionIn;
        public Variable directionOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // As in the block above, the array goes straight into result and success fires
            // regardless of how many hits it holds.
            result.Value = rigidbody.SweepTestAll((Vector3)directionIn.Value);
            directionOut.Value = directionIn.Value;
            ActivateTrigger();
        }
    }
    
    
                /// <summary>
                /// Passes aIn as a float to SetMaxAngularVelocity and echoes it in aOut; result
                /// carries the instance, not a return value.
                /// </summary>
                [VisualLogicBlockAttribute("SetMaxAngularVelocity", "UnityEngine/Rigidbody", ParentName = "Rigidbody Do")]
                [VisualLogicBlockDescriptionAttribute(
            @"Rigidbody.SetMaxAngularVelocity()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - a (Single)

Output parameters:
 - a (Single)
")]
    public class RigidbodySetMaxAngularVelocityDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable aIn;
        public Variable aOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // aIn must hold a Single; a boxed value of another numeric type fails this cast.
            rigidbody.SetMaxAngularVelocity((Single)aIn.Value);
            aOut.Value = aIn.Value;
            result.Value = rigidbody;
            ActivateTrigger();
        }
    }
    
    
            /// <summary>
            /// Looks up a component of type typeIn on the Rigidbody's own GameObject. result is
            /// null when none is attached, yet the success trigger still fires.
            /// </summary>
            [Obsolete]
            [VisualLogicBlockAttribute("GetComponent", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
            [VisualLogicBlockDescriptionAttribute(
        @"Rigidbody.GetComponent()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    public class RigidbodyGetComponentDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable typeIn;
        public Variable typeOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // typeIn must hold a System.Type. A null result here means no component matched, since
            // a null instance was already routed to Error above.
            result.Value = rigidbody.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    
    
            /// <summary>
            /// String overload of the block above: typeIn holds a type name and is cast to String.
            /// A name that matches no attached component gives a null result on the success path.
            /// </summary>
            [Obsolete]
            [VisualLogicBlockAttribute("GetComponent", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
            [VisualLogicBlockDescriptionAttribute(
        @"Rigidbody.GetComponent()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    public class RigidbodyGetComponentDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable typeIn;
        public Variable typeOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The outputs are written in the same order as the Type overload, with the result
            // first and then the echoed input.
            result.Value = rigidbody.GetComponent((String)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    
    
                /// <summary>
                /// Searches the GameObject and its children for the first component of type tIn.
                /// This overload has no includeInactive input, so inactive children are skipped.
                /// </summary>
                [Obsolete]
                [VisualLogicBlockAttribute("GetComponentInChildren", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
                [VisualLogicBlockDescriptionAttribute(
            @"Rigidbody.GetComponentInChildren()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class RigidbodyGetComponentInChildrenDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable tIn;
        public Variable tOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A null result means no active match was found; the parameterless trigger fires
            // either way.
            result.Value = rigidbody.GetComponentInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
    
    
                /// <summary>
                /// Returns all matching components on the GameObject and its children as
                /// Component[]. Without includeInactive, inactive children are left out.
                /// </summary>
                [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
                [VisualLogicBlockDescriptionAttribute(
            @"Rigidbody.GetComponentsInChildren()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class RigidbodyGetComponentsInChildrenDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable tIn;
        public Variable tOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // An empty array, not the Error trigger, is what marks that nothing matched.
            result.Value = rigidbody.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }
    }
    
    
                /// <summary>
                /// Adds includeInactive: when it holds true, components on inactive children are
                /// included too. The flag is echoed in includeInactiveOut.
                /// </summary>
                [VisualLogicBlockAttribute("GetComponentsInChildren", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
                [VisualLogicBlockDescriptionAttribute(
            @"Rigidbody.GetComponentsInChildren()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class RigidbodyGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable tIn;
        public Variable tOut;
        public Variable includeInactiveIn;
        public Variable includeInactiveOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // includeInactiveIn must hold a bool for the cast; both tIn and includeInactiveIn are
            // echoed only after the lookup succeeds.
            result.Value = rigidbody.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
    
    
                /// <summary>
                /// Collects every component of type typeIn on the Rigidbody's own GameObject
                /// without searching its children, returning them as Component[].
                /// </summary>
                [Obsolete]
                [VisualLogicBlockAttribute("GetComponents", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
                [VisualLogicBlockDescriptionAttribute(
            @"Rigidbody.GetComponents()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    public class RigidbodyGetComponentsDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable typeIn;
        public Variable typeOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // As with the other lookups, finding nothing still ends on the success trigger.
            result.Value = rigidbody.GetComponents((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }
    }
    
    
    /// <summary>
    /// Compares the GameObject's tag with tagIn and branches TRUE or FALSE like the IsSleeping
    /// block, with the same direct cast and no null check on the instance.
    /// </summary>
    [VisualLogicBlockAttribute("CompareTag", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
    [VisualLogicBlockDescriptionAttribute(
@"Rigidbody.CompareTag()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    public class RigidbodyCompareTagDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable tagIn;
        public Variable tagOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            rigidbody = (Rigidbody)RigidbodyIn.Value;
            // tagIn must hold a String. tagOut is written after CompareTag, so if the call throws,
            // tagOut keeps its previous value.
            result.Value = rigidbody.CompareTag((String)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // The branch reads back the stored boolean, so result and the fired trigger always
            // agree.
            if((bool) result.Value)
            {
                ActivateTrigger();
            } else {
                ActivateTrigger("FALSE");
            }
        }
    }
    
    
                /// <summary>
                /// Calls the named method on the Rigidbody's GameObject and on each of its
                /// ancestors, passing valueIn as the argument. optionsIn decides whether a missing
                /// receiver is reported.
                /// </summary>
                [VisualLogicBlockDescriptionAttribute(
            @"Rigidbody.SendMessageUpwards()

Input parameters:
 - Rigidbody Instance (Rigidbody)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlockAttribute("SendMessageUpwards", "UnityEngine/Rigidbody", ParentName = "[Inherited] Rigidbody Do")]
    [Obsolete]
    public class RigidbodySendMessageUpwardsDo : LogicBlock
    {
        public Variable RigidbodyIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute]
        public void In()
        {
            Rigidbody rigidbody;
            // Only the instance is null-checked; methodNameIn, valueIn and optionsIn are passed
            // through as cast.
            rigidbody = RigidbodyIn.Value as Rigidbody;
            if (rigidbody == null)
            {
                errorMessage.Value = "Rigidbody Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // optionsIn must hold a SendMessageOptions value. With RequireReceiver, Unity logs an
            // error when no receiver has methodName; with DontRequireReceiver, it does not.
            rigidbody.SendMessageUpwards((String)methodNameIn.Value, (object)valueIn.Value, (SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // valueOut echoes the argument that was sent, not anything a receiver may have done
            // with it.
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // SendMessageUpwards returns nothing, so result carries the instance like the other
            // void-call blocks.
            result.Value = rigidbody;
            ActivateTrigger();
        }
    }
    
}
