/*
 * Exposes members of Unity's CapsuleCollider as visual logic blocks: one block sets the hideFlags
 * property, and the rest each call one collider method. Each block declares its ports as public
 * Variable fields and registers its output triggers in OnInitializeDefaultData. Its work happens
 * in In, the method marked as the entry trigger. In reads the collider from CapsuleColliderIn,
 * casts the other inputs to the Unity parameter types and calls the member. It then writes the
 * result and echoes the inputs to the matching Out fields before activating a trigger. Most blocks
 * send a missing or wrong-typed collider to the Error trigger with a message, while the Raycast
 * and CompareTag blocks cast directly and branch on their Boolean result. The blocks share no
 * state; each instance works only on its own Variables.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    #region Property Setters

    /// <summary>
    /// Visual block that assigns a HideFlags value to a CapsuleCollider and passes the collider on;
    /// the Obsolete attribute makes the compiler warn wherever this class is referenced from code.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("hideFlags", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of CapsuleCollider")]
    [System.Obsolete]
    public class CapsuleColliderhideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        /// <summary>
        /// The Variable fields are the block's ports: In reads the In fields and writes the Out
        /// fields, plus errorMessage on failure.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderOut;
        /// <summary>
        /// Written only on the Error path; a successful set leaves whatever value it held before.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        /// <summary>
        /// Registers the two output triggers this block can activate; In names Error explicitly on
        /// failure and uses the argument-less ActivateTrigger on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Compared with instanceSet in the else-if below; since the first branch already takes
            // the false case, the second branch runs for every collider that passed the cast, so
            // exactly one trigger fires.
            const bool expected = true;

            // The as cast yields null both for an empty input and for an object of another type,
            // such as a BoxCollider, so both cases reach the Error branch instead of throwing.
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            var instanceSet = instance != null;
            if (!instanceSet)
            {
                errorMessage.Value = "CapsuleCollider is NULL";
                ActivateTrigger("Error");
            }
            else if (instanceSet == expected)
            {
                // Unboxing cast: a null hideFlagsIn throws NullReferenceException here, after the
                // collider check has passed, so neither trigger fires in that case.
                instance.hideFlags = (UnityEngine.HideFlags) hideFlagsIn.Value;

                // The same collider is placed on CapsuleColliderOut before the trigger, so blocks
                // chained after this one can keep working on it.
                CapsuleColliderOut.Value = instance;
                ActivateTrigger();
            }
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Block for ClosestPointOnBounds: Unity returns the nearest point on the collider's
    /// axis-aligned bounding box, or the position itself when it lies inside. For example, bounds
    /// from (0,0,0) to (1,2,1) and position (3,1,0) give (1,1,0).
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.ClosestPointOnBounds()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("ClosestPointOnBounds", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderClosestPointOnBoundsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable positionIn;
        public Obvobex.Elrivik.Runtime.Variable positionOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        /// <summary>
        /// Same trigger pair as the setter block: Error when no collider arrives, otherwise the
        /// argument-less trigger once result is written.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Non-collider inputs also become null here and take the Error branch.
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if (instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // positionIn must hold a boxed Vector3. A null value throws NullReferenceException
                // at the unboxing cast, and a boxed value of another type throws
                // InvalidCastException; either way this happens before any output is written.
                result.Value = instance.ClosestPointOnBounds(
                    (UnityEngine.Vector3) positionIn.Value
                );

                // Echoes the input position so it can still be read from this block's output after
                // the call.
                positionOut.Value = positionIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Block for Raycast: tests a ray against this one collider, ignoring every other collider in
    /// the scene, and reports whether it hits within the given distance. On a hit, hitInfo carries
    /// the contact point, normal and distance.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.Raycast()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - ray (Ray)
 - distance (Single)

Output parameters:
 - ray (Ray)
 - hitInfo (RaycastHit)
 - distance (Single)
 - result (Boolean)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("Raycast", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderRaycastDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable rayIn;
        public Obvobex.Elrivik.Runtime.Variable rayOut;
        public Obvobex.Elrivik.Runtime.Variable hitInfoOut;
        /// <summary>
        /// distanceIn must hold a boxed float. The unboxing cast at the call rejects a boxed double
        /// or int, such as 10.0 or 10 instead of 10f, with InvalidCastException.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable distanceIn;
        public Obvobex.Elrivik.Runtime.Variable distanceOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        /// <summary>
        /// Registers TRUE and FALSE instead of Exit and Error; In chooses between them from the
        /// Boolean result, naming FALSE explicitly and using the argument-less call for a hit.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Direct cast with no null check. An object of another type throws
            // InvalidCastException, and a null input passes the cast but makes the Raycast call
            // below throw, so neither trigger nor errorMessage is reached in those cases.
            var capsulecolliderinstance = (UnityEngine.CapsuleCollider) CapsuleColliderIn.Value;

            // Left unassigned because the out parameter fills it; on a miss Unity returns a
            // default RaycastHit, which is still written to hitInfoOut.
            UnityEngine.RaycastHit hitInfo;
            // Example: a ray from (0,0,-5) along +Z toward a capsule of radius 0.5 at the origin
            // meets its surface near z = -0.5, after 4.5 units of travel. With distance 10 the
            // result is true; with distance 3 it is false.
            result.Value = capsulecolliderinstance.Raycast(
                (UnityEngine.Ray) rayIn.Value,
                out hitInfo,
                (Single) distanceIn.Value
            );

            // All three outputs are written before branching, so they hold this call's values on
            // both the TRUE and the FALSE path.
            rayOut.Value = rayIn.Value;
            hitInfoOut.Value = hitInfo;
            distanceOut.Value = distanceIn.Value;

            // Reads the Boolean back from result, the Variable just set, to decide which trigger
            // to fire.
            if ((bool) result.Value)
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
    /// Block for GetComponent by Type: Unity looks on the collider's GameObject for a component of
    /// that type or a subclass and returns the first match. When none exists it returns null, and
    /// the block still takes the success trigger rather than Error.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.GetComponent()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponent", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [System.Obsolete]
    public class CapsuleColliderGetComponentDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // A null typeIn passes the reference cast as null and goes to Unity unchanged; a
                // value that is not a Type throws InvalidCastException.
                result.Value = instance.GetComponent(
                    (System.Type) typeIn.Value
                );

                typeOut.Value = typeIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Overload of the block above that looks the component up by its type name as a String. Both
    /// classes share the same display name, so only the description text and the Do1 suffix tell
    /// them apart.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.GetComponent()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponent", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderGetComponentDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // String cast is a reference conversion: any non-String value throws
                // InvalidCastException, while null passes through to Unity.
                result.Value = instance.GetComponent(
                    (String) typeIn.Value
                );

                typeOut.Value = typeIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Block for GetComponentInChildren: Unity checks the collider's own GameObject first and then
    /// its children depth first, returning the first component of type t. This overload considers
    /// only active GameObjects.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.GetComponentInChildren()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentInChildren", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderGetComponentInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable tIn;
        public Obvobex.Elrivik.Runtime.Variable tOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // Result is null when no active object in the hierarchy has a matching component;
                // the block still takes the success trigger.
                result.Value = instance.GetComponentInChildren(
                    (System.Type) tIn.Value
                );

                tOut.Value = tIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Block for GetComponentsInChildren without the includeInactive flag, so inactive child
    /// GameObjects are skipped; the result is an array that is empty when nothing matches.
    /// </summary>
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.GetComponentsInChildren()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderGetComponentsInChildrenDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable tIn;
        public Obvobex.Elrivik.Runtime.Variable tOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // Unity returns a Component array here. result stores the whole array, including
                // any match on the collider's own GameObject.
                result.Value = instance.GetComponentsInChildren(
                    (System.Type) tIn.Value
                );

                tOut.Value = tIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Same search as the previous block, with an explicit includeInactive flag. True also returns
    /// components on inactive children; false behaves like the overload without the flag.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.GetComponentsInChildren()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponentsInChildren", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [System.Obsolete]
    public class CapsuleColliderGetComponentsInChildrenDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable tIn;
        public Obvobex.Elrivik.Runtime.Variable tOut;
        public Obvobex.Elrivik.Runtime.Variable includeInactiveIn;
        public Obvobex.Elrivik.Runtime.Variable includeInactiveOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // includeInactiveIn must hold a boxed bool; a null value throws
                // NullReferenceException at the unboxing cast before Unity is called.
                result.Value = instance.GetComponentsInChildren(
                    (System.Type) tIn.Value,
                    (Boolean) includeInactiveIn.Value
                );

                tOut.Value = tIn.Value;
                // Both inputs are echoed, so the type and flag used for this search can be read
                // from the block's outputs.
                includeInactiveOut.Value = includeInactiveIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Block for GetComponents: collects every component of the given type on the collider's own
    /// GameObject only, without searching children, and returns them as an array.
    /// </summary>
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.GetComponents()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetComponents", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderGetComponentsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable typeIn;
        public Obvobex.Elrivik.Runtime.Variable typeOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // An empty array, not null, comes back when the GameObject has no component of
                // that type; it is stored and the success trigger still fires.
                result.Value = instance.GetComponents(
                    (System.Type) typeIn.Value
                );

                typeOut.Value = typeIn.Value;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Block for CompareTag: checks the tag of the collider's GameObject against a string and
    /// routes through TRUE or FALSE, like the Raycast block.
    /// </summary>
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.CompareTag()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("CompareTag", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderCompareTagDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable tagIn;
        public Obvobex.Elrivik.Runtime.Variable tagOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Direct cast as in the Raycast block: a non-collider input throws
            // InvalidCastException and a null input makes CompareTag throw, so the FALSE trigger
            // is not reached in those cases.
            var capsulecolliderinstance = (UnityEngine.CapsuleCollider) CapsuleColliderIn.Value;

            // Example: on a GameObject tagged Player, a tag input of Player gives true and Enemy
            // gives false.
            result.Value = capsulecolliderinstance.CompareTag(
                (String) tagIn.Value
            );

            tagOut.Value = tagIn.Value;

            // FALSE is named explicitly; a matching tag takes the argument-less call.
            if ((bool) result.Value)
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
    /// Block for SendMessageUpwards with value and options: Unity calls the named method on every
    /// MonoBehaviour of the collider's GameObject and of each of its ancestors, passing value as
    /// the argument.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.SendMessageUpwards()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class CapsuleColliderSendMessageUpwardsDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        /// <summary>
        /// value is passed on as a plain object; the receiving method's parameter decides what type
        /// it must be.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        /// <summary>
        /// SendMessageUpwards returns nothing, so result is filled with the collider itself after
        /// the call.
        /// </summary>
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // optionsIn must hold a boxed SendMessageOptions. With RequireReceiver, Unity logs
                // an error when no receiving method is found; with DontRequireReceiver it stays
                // silent.
                instance.SendMessageUpwards(
                    (String) methodNameIn.Value,
                    (System.Object) valueIn.Value,
                    (UnityEngine.SendMessageOptions) optionsIn.Value
                );

                // Inputs are echoed only after the message has been delivered, so receivers run
                // before any output changes.
                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                optionsOut.Value = optionsIn.Value;
                result.Value = instance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Overload with value but no options, so Unity uses its default, RequireReceiver.
    /// </summary>
    [System.Obsolete]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.SendMessageUpwards()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    public class CapsuleColliderSendMessageUpwardsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // A null valueIn is allowed here, since the cast to object is a reference
                // conversion; the receiver gets null as its argument.
                instance.SendMessageUpwards(
                    (String) methodNameIn.Value,
                    (System.Object) valueIn.Value
                );

                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                result.Value = instance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Overload with only a method name: the target method is called without an argument on the
    /// GameObject and its ancestors, with the default RequireReceiver option.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.SendMessageUpwards()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
    public class CapsuleColliderSendMessageUpwardsDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                instance.SendMessageUpwards(
                    (String) methodNameIn.Value
                );

                methodNameOut.Value = methodNameIn.Value;
                // The collider is stored on result as in the other message blocks, because the
                // Unity call returns nothing.
                result.Value = instance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Overload with a method name and options but no value argument; the receiving method is
    /// called without a parameter.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.SendMessageUpwards()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class CapsuleColliderSendMessageUpwardsDo3 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // An unboxing cast as in the first SendMessageUpwards block: a null optionsIn
                // throws NullReferenceException before the message is sent.
                instance.SendMessageUpwards(
                    (String) methodNameIn.Value,
                    (UnityEngine.SendMessageOptions) optionsIn.Value
                );

                methodNameOut.Value = methodNameIn.Value;
                optionsOut.Value = optionsIn.Value;
                result.Value = instance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Block for SendMessage: unlike the Upwards blocks, only MonoBehaviours on the collider's own
    /// GameObject are called, not those on its parents.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.SendMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class CapsuleColliderSendMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // Receiving methods run synchronously inside this call, so any changes they make
                // are already done when the outputs are written and the trigger fires.
                instance.SendMessage(
                    (String) methodNameIn.Value,
                    (System.Object) valueIn.Value,
                    (UnityEngine.SendMessageOptions) optionsIn.Value
                );

                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                optionsOut.Value = optionsIn.Value;
                // The collider itself is stored on result, matching the SendMessageUpwards blocks.
                result.Value = instance;
                ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// Two-argument SendMessage overload without options, so Unity applies its default,
    /// RequireReceiver, and logs an error if no component on the GameObject has the method.
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/CapsuleCollider", ParentName = "[Inherited] CapsuleCollider Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"CapsuleCollider.SendMessage()

Input parameters:
 - CapsuleCollider Instance (CapsuleCollider)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
    public class CapsuleColliderSendMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable CapsuleColliderIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            var instance = CapsuleColliderIn.Value as UnityEngine.CapsuleCollider;
            if(instance == null)
            {
                errorMessage.Value = "CapsuleCollider Instance is NULL";
                ActivateTrigger("Error");
            }
            else
            {
                // value reaches the receiving method as its single argument; a method taking no
                // parameters is also called, and the value is then ignored.
                instance.SendMessage(
                    (String) methodNameIn.Value,
                    (System.Object) valueIn.Value
                );

                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                result.Value = instance;
                ActivateTrigger();
            }
        }
    }
    #endregion
}
