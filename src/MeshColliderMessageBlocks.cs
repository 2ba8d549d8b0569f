/*
 * Exposes single UnityEngine calls on a MeshCollider target, and the mesh getter of a MeshFilter,
 * as visual logic blocks whose inputs and outputs are Variable fields and whose outcomes are named
 * triggers. When the In entry trigger fires, a block reads its In variables and turns the target
 * object into a MeshCollider or MeshFilter. If that fails, it writes errorMessage and fires Error.
 * Otherwise it makes the Unity call, copies each input to its matching Out variable and then
 * activates the unnamed trigger. OnInitializeDefaultData registers the trigger names a block can
 * fire. The CompareTag block differs: it skips the target check and chooses TRUE or FALSE from its
 * result, and no block shares state with another.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Registers the block with the visual logic system: the description string repeats the summary
    /// below, the block name is GetComponents, the group is UnityEngine/MeshCollider and the parent
    /// label is the inherited MeshCollider Do entry. The bare Obsolete attribute makes the compiler
    /// warn wherever this type is referenced in code.
    /// </summary>
    [VisualLogicBlockDescription(
        "MeshCollider.GetComponents()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    [VisualLogicBlock("GetComponents", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderGetComponentsDo : LogicBlock
    {
        /// <summary>
        /// Input target; any value that is not a MeshCollider, including null, fails the as-cast in
        /// In and is routed to Error.
        /// </summary>
        public Variable MeshColliderIn;
        /// <summary>
        /// Written only on the failure path, so after a successful run it still holds whatever an
        /// earlier failed run left there.
        /// </summary>
        public Variable errorMessage;
        /// <summary>
        /// Expected to hold a System.Type; In casts it directly, so a value of any other type
        /// throws InvalidCastException instead of reaching Error, while null passes the cast.
        /// </summary>
        public Variable typeIn;
        public Variable typeOut;
        /// <summary>
        /// Receives the Component[] Unity returns for components of the requested type on the
        /// collider's GameObject.
        /// </summary>
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.GetComponents()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - type (Type)
        ///
        /// Output parameters:
        ///  - type (Type)
        ///  - result (Component[])
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            // The as-cast yields null both for a null input and for an object of another type, so
            // the single check below covers both cases.
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            // Unity overrides == for its objects, so a collider that has been destroyed also
            // compares equal to null and takes the Error path.
            if (meshCollider == null)
            {
		        // The message is set before Error is activated, so it already holds this failure's
		        // text when the trigger fires.
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves result and typeOut untouched, so they keep the values from
                // the last successful run.
                return;
            }

            // Example: with typeIn holding typeof(UnityEngine.BoxCollider) and one BoxCollider on
            // the same GameObject, result receives a one-element Component[]; with none there, it
            // receives an empty array.
            result.Value = meshCollider.GetComponents((System.Type)typeIn.Value);
            // Echoes the input type after the call, so the graph can pass it on without wiring the
            // input again.
            typeOut.Value = typeIn.Value;
            // The unnamed activation is the success path, and it runs only after both outputs are
            // written.
            ActivateTrigger();
        }

        /// <summary>
        /// Registers the names Exit and Error; In activates Error by name and uses the unnamed call
        /// on success.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.CompareTag()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - tag (String)\r\n\r\nOutput parameters:\r\n - tag (String)\r\n - result (Boolean)\r\n")]
    [VisualLogicBlock("CompareTag", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderCompareTagDo : LogicBlock
    {
        /// <summary>
        /// Cast directly in In with no null check, so an object of another type throws
        /// InvalidCastException instead of being routed to a trigger.
        /// </summary>
        public Variable MeshColliderIn;
        public Variable errorMessage;
        /// <summary>
        /// Must be a string or null; the string cast accepts null and passes it to CompareTag as
        /// is.
        /// </summary>
        public Variable tagIn;
        public Variable tagOut;
        /// <summary>
        /// Holds the boxed bool from CompareTag, which In then reads back to pick the outgoing
        /// trigger.
        /// </summary>
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.CompareTag()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - tag (String)
        ///
        /// Output parameters:
        ///  - tag (String)
        ///  - result (Boolean)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            // disable null check
            var meshCollider = (UnityEngine.MeshCollider)MeshColliderIn.Value;
            // Example: for a collider on a GameObject tagged Player, with tagIn holding Player,
            // result becomes true and TRUE's branch below is taken.
            result.Value = meshCollider.CompareTag((string)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // Reads back the bool stored just above and unboxes it to choose the branch.
            if ((bool)result.Value)
            {
                // A matching tag takes the unnamed call; this block registers only TRUE and FALSE,
                // with no Exit.
                ActivateTrigger();
            }
            else
            {
                // A mismatch fires FALSE by name; tagOut is already set on both branches because
                // it is written before the test.
                ActivateTrigger("FALSE");
            }
        }

        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE take the place of Exit and Error; In never activates Error, so that
            // name is not registered here.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderSendMessageUpwardsDo : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Any object, including null; each receiving method gets it as its single argument.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        /// <summary>
        /// Must hold a boxed SendMessageOptions or a value of its underlying type; the unboxing
        /// cast in In throws NullReferenceException when it is null.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        /// <summary>
        /// Set to the collider itself on success, so later blocks can keep working with the same
        /// target.
        /// </summary>
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.SendMessageUpwards()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///  - value (Object)
        ///  - options (SendMessageOptions)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///  - value (System.Object)
        ///  - options (SendMessageOptions)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // SendMessageUpwards calls every method named methodName on MonoBehaviours of this
            // GameObject and then of each parent up the hierarchy. With RequireReceiver, Unity
            // logs an error if nothing handles it; DontRequireReceiver stays silent.
            meshCollider.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Passed to Unity as a plain object, so a null here is sent as null rather than causing a
        /// cast failure.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.SendMessageUpwards()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///  - value (Object)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///  - value (System.Object)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Without an options argument Unity requires a receiver, so a methodName that no
            // script on this object or its parents defines produces a logged error while the block
            // still takes the success path.
            meshCollider.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // As in the other send blocks, result passes the collider on so the next block needs
            // no separate reference to it.
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        /// <summary>
        /// The only argument besides the target; a null or empty name is passed to Unity unchanged,
        /// since In checks only the collider.
        /// </summary>
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.SendMessageUpwards()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Neither a value nor options is given, so no argument is sent and a receiver is
            // required, as in the overload above.
            meshCollider.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        /// <summary>
        /// Registers Exit and Error, matching the names In uses on its two paths.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Unboxed to SendMessageOptions in In; a null here throws NullReferenceException before
        /// the send, so no output is written and no trigger fires.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.SendMessageUpwards()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///  - options (SendMessageOptions)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///  - options (SendMessageOptions)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Example: with options DontRequireReceiver and no matching method anywhere up the
            // hierarchy, the call does nothing, and the block still sets its outputs and takes the
            // success path.
            meshCollider.SendMessageUpwards((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.SendMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderSendMessageDo : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Same role as valueIn in the Upwards blocks: each receiving method gets this object as
        /// its argument.
        /// </summary>
        public Variable valueIn;
        public Variable valueOut;
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.SendMessage()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///  - value (Object)
        ///  - options (SendMessageOptions)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///  - value (System.Object)
        ///  - options (SendMessageOptions)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Unlike the Upwards and Broadcast blocks, SendMessage reaches only the MonoBehaviours
            // on this collider's own GameObject.
            meshCollider.SendMessage((string)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // result receives the collider, not a call result, because SendMessage returns
            // nothing.
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.SendMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderSendMessageDo1 : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable valueIn;
        public Variable valueOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.SendMessage()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///  - value (Object)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///  - value (System.Object)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            // Because the as-cast rejects anything that is not a MeshCollider, passing the
            // GameObject itself or another collider type also fires Error, even though either
            // could receive a message.
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With no options argument a receiver is required; a methodName defined by no script
            // on this GameObject gives a logged error, and the block still reaches the success
            // path.
            meshCollider.SendMessage((string)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.SendMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderSendMessageDo2 : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        /// <summary>
        /// Cast with (string) in In, so a non-string value throws InvalidCastException rather than
        /// going to Error.
        /// </summary>
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.SendMessage()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Example: with methodName OnHit and two scripts on the GameObject that each define
            // OnHit(), both are called before this returns, and only then are methodNameOut and
            // result set.
            meshCollider.SendMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.SendMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderSendMessageDo3 : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.SendMessage()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///  - options (SendMessageOptions)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///  - options (SendMessageOptions)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Uses the options overload with no value, so no argument is sent and options alone
            // decides whether a missing receiver is reported.
            meshCollider.SendMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderBroadcastMessageDo : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Plays the part that valueIn plays in the send blocks and reaches each receiver as its
        /// one argument.
        /// </summary>
        public Variable parameterIn;
        public Variable parameterOut;
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.BroadcastMessage()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///  - parameter (Object)
        ///  - options (SendMessageOptions)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///  - parameter (System.Object)
        ///  - options (SendMessageOptions)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // BroadcastMessage calls methodName on the MonoBehaviours of this GameObject and of
            // its children, so one call can reach many scripts down the hierarchy.
            meshCollider.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderBroadcastMessageDo1 : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable parameterIn;
        public Variable parameterOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.BroadcastMessage()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///  - parameter (Object)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///  - parameter (System.Object)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The same broadcast, but with Unity's default of requiring a receiver; an error is
            // logged if nothing in the subtree handles methodName.
            meshCollider.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderBroadcastMessageDo2 : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.BroadcastMessage()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // Only the name is given, so no argument is sent and the options fall back to
            // requiring a receiver.
            meshCollider.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.BroadcastMessage()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderBroadcastMessageDo3 : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        public Variable methodNameIn;
        public Variable methodNameOut;
        /// <summary>
        /// Same unboxing rule as the other options inputs: a null throws before the broadcast, so
        /// neither trigger fires.
        /// </summary>
        public Variable optionsIn;
        public Variable optionsOut;
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.BroadcastMessage()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///  - methodName (String)
        ///  - options (SendMessageOptions)
        ///
        /// Output parameters:
        ///  - methodName (String)
        ///  - options (SendMessageOptions)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // With DontRequireReceiver, a broadcast that finds no handler in the subtree passes
            // silently, and the block continues as normal.
            meshCollider.BroadcastMessage((string)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = meshCollider;
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "MeshCollider.GetInstanceID()\r\n\r\nInput parameters:\r\n - MeshCollider Instance (MeshCollider)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/MeshCollider", ParentName = "[Inherited] MeshCollider Do")]
    [System.ObsoleteAttribute]
    public class MeshColliderGetInstanceIDDo : LogicBlock
    {
        public Variable MeshColliderIn;
        public Variable errorMessage;
        /// <summary>
        /// Receives the Int32 id Unity assigns to this collider object; it is unique among loaded
        /// objects during a run but can differ between runs.
        /// </summary>
        public Variable result;

        /// <summary>
        ///
        /// MeshCollider.GetInstanceID()
        ///
        /// Input parameters:
        ///  - MeshCollider Instance (MeshCollider)
        ///
        /// Output parameters:
        ///  - result (Int32)
        ///
        /// </summary>
        /// 
        [EntryTrigger]
        public void In()
        {
            var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;
            if (meshCollider == null)
            {
		        errorMessage.Value = "MeshCollider Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The id belongs to the collider component, not to its GameObject, so two colliders on
            // one GameObject give different values.
            result.Value = meshCollider.GetInstanceID();
            ActivateTrigger();
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");

        }
    }

}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Unlike the MeshCollider blocks, this getter has no Obsolete attribute and takes a MeshFilter
    /// as its target.
    /// </summary>
    [VisualLogicBlockDescription("Return mesh (Mesh) property of MeshFilter")]
    [VisualLogicBlock("mesh", "UnityEngine/MeshFilter", ParentName = "MeshFilter Get")]
    public class MeshFiltermeshGet : LogicBlock
    {
        public Variable MeshFilterIn;
        /// <summary>
        /// Receives the filter's mesh; reading MeshFilter.mesh gives the filter its own mesh
        /// instance, unlike sharedMesh.
        /// </summary>
        public Variable meshOut;
        public Variable errorMessage;
		
        [EntryTrigger]
        public void In()
        {
            // Nothing in In changes it, so it stays false on every run.
            var errorInput = false;
			
            var meshFilter = MeshFilterIn.Value as UnityEngine.MeshFilter;
            var meshFilterNotNull = meshFilter != null;
			
            // A null or non-MeshFilter input writes errorMessage and fires Error. No return is
            // needed, because the else-if keeps the success code from running.
            if (!meshFilterNotNull) {
                errorMessage.Value = "MeshFilter is NULL";
                ActivateTrigger("Error");
            } else if (meshFilterNotNull == !errorInput) 
            {
                // With errorInput false, the else-if test reads meshFilterNotNull == true, which
                // holds whenever the first branch was skipped, so any valid filter arrives here.
                meshOut.Value = meshFilter.mesh;
                ActivateTrigger();
            }
        }

        /// <summary>
        /// Registers the same Exit and Error pair as the MeshCollider blocks; In fires Error by
        /// name and uses the unnamed call after setting meshOut.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
    }
}
