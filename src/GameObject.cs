/*
 * Exposes members of UnityEngine.GameObject as visual logic blocks. Each block is a LogicBlock
 * subclass whose attributes set its display name, category, parent group and editor description.
 * Each block registers its output triggers in OnInitializeDefaultData. When its In entry trigger
 * fires, it reads its Variable inputs, makes one Unity call, writes its Variable outputs and then
 * fires a trigger. Blocks that act on an existing instance first check that the input is a live
 * GameObject; if not, they set errorMessage and fire Error. The static Do blocks have no Error
 * trigger and also fire custom triggers.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    /// <summary>
    /// Reads the object's layer index, which Unity keeps in the range 0 to 31.
    /// </summary>
    [VisualLogicBlock("layer", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return layer (Int32) property of GameObject")]
    public class GameObjectlayerGet : LogicBlock
    {
        /// <summary>
        /// Should hold a UnityEngine.GameObject; any other value, including null, fails the cast in
        /// In and routes to Error.
        /// </summary>
        public Variable GameObjectIn;
        /// <summary>
        /// Written only on the success path; after an Error it keeps whatever it held before.
        /// </summary>
        public Variable layerOut;

        /// <summary>
        /// Set only when the input is not a usable GameObject, so downstream Error handlers can
        /// read the reason.
        /// </summary>
        public Variable errorMessage;

        public GameObjectlayerGet()
        {
        }

        /// <summary>
        /// Declares the two outgoing triggers; In fires Error by name and otherwise uses the
        /// parameterless ActivateTrigger.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // correct is always true, so the else-if below runs exactly when ret is true and the
            // two branches cover every case.
            var correct = true;
            // The `as` cast yields null both for a null value and for a value of another type, so
            // both cases take the same Error path.
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            // The static type is UnityEngine.GameObject, so this uses Unity's overloaded
            // inequality, and a destroyed object also counts as null here.
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // This is the layer index, not a mask: an object on layer 8 gives 8, whereas a
                // LayerMask selecting that layer would be 1 << 8 = 256.
                layerOut.Value = GameObjectValue.layer;
                // Fired only after the output is written, so blocks wired downstream see the new
                // value.
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Assigns a layer to the object and passes the same object on.
    /// </summary>
    [VisualLogicBlock("layer", "UnityEngine/GameObject", ParentName = "GameObject Set")]
    [VisualLogicBlockDescription("Sets layer (Int32) property of GameObject")]
    public class GameObjectlayerSet : LogicBlock
    {
        public Variable GameObjectIn;
        /// <summary>
        /// Must hold an int for the cast in In to succeed.
        /// </summary>
        public Variable layerIn;
        /// <summary>
        /// Receives the input reference itself, so later blocks can chain off the modified object.
        /// </summary>
        public Variable GameObjectOut;

        public Variable errorMessage;

        public GameObjectlayerSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // Unity rejects values outside 0 to 31. If the cast or the setter throws, the
                // exception leaves In before GameObjectOut is set or any trigger fires.
                GameObjectValue.layer = (System.Int32)layerIn.Value;
                // This is the same reference, not a copy, so the change above is visible through
                // both GameObjectIn and GameObjectOut.
                GameObjectOut.Value = GameObjectValue;
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Reads only the object's own active flag, without regard to its parents.
    /// </summary>
    [VisualLogicBlock("activeSelf", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return activeSelf (Boolean) property of GameObject")]
    public class GameObjectactiveSelfGet : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable activeselfOut;

        public Variable errorMessage;

        public GameObjectactiveSelfGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // Example: a child whose own flag is on, under an inactive parent, yields true
                // here.
                activeselfOut.Value = GameObjectValue.activeSelf;
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Reports whether the object is actually active in the scene, taking its parents into account.
    /// </summary>
    [VisualLogicBlock("activeInHierarchy", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return activeInHierarchy (Boolean) property of GameObject")]
    public class GameObjectactiveInHierarchyGet : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable activeinhierarchyOut;

        public Variable errorMessage;

        public GameObjectactiveInHierarchyGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // The same child under an inactive parent yields false here, because this is true
                // only when the object and all of its ancestors are active.
                activeinhierarchyOut.Value = GameObjectValue.activeInHierarchy;
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Reads the object's tag string.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return tag (String) property of GameObject")]
    public class GameObjecttagGet : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable tagOut;

        public Variable errorMessage;

        public GameObjecttagGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // An object that has never been tagged gives Unity's default "Untagged" rather
                // than null.
                tagOut.Value = GameObjectValue.tag;
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Changes the object's tag and passes the object on.
    /// </summary>
    [VisualLogicBlock("tag", "UnityEngine/GameObject", ParentName = "GameObject Set")]
    [VisualLogicBlockDescription("Sets tag (String) property of GameObject")]
    public class GameObjecttagSet : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable tagIn;
        public Variable GameObjectOut;

        public Variable errorMessage;

        public GameObjecttagSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // Unity throws if the string is not a tag defined in the project's tag list. In
                // that case no trigger fires and GameObjectOut is left unchanged.
                GameObjectValue.tag = (System.String)tagIn.Value;
                GameObjectOut.Value = GameObjectValue;
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// A GameObject's gameObject property returns the object itself, so on success the output is
    /// the same reference as the input.
    /// </summary>
    [VisualLogicBlock("gameObject", "UnityEngine/GameObject", ParentName = "GameObject Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of GameObject")]
    public class GameObjectgameObjectGet : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable gameobjectOut;

        public Variable errorMessage;

        public GameObjectgameObjectGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                gameobjectOut.Value = GameObjectValue.gameObject;
                base.ActivateTrigger();
            }
        }
    }

    /// <summary>
    /// name and hideFlags come from UnityEngine.Object, which GameObject derives from, so these
    /// blocks sit under the "[Inherited]" parent groups. They are marked Obsolete but run like the
    /// other Get and Set blocks.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of GameObject")]
    public class GameObjectnameGet : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable nameOut;

        public Variable errorMessage;

        public GameObjectnameGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // Copies the object's name string into the output.
                nameOut.Value = GameObjectValue.name;
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Renames the object and passes it on through GameObjectOut.
    /// </summary>
    [VisualLogicBlock("name", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of GameObject")]
    public class GameObjectnameSet : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable nameIn;
        public Variable GameObjectOut;

        public Variable errorMessage;

        public GameObjectnameSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // A reference cast, so an input holding a non-string throws here, before the
                // output is written.
                GameObjectValue.name = (System.String)nameIn.Value;
                GameObjectOut.Value = GameObjectValue;
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Reads the flags that control how the editor shows and saves the object.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GameObject")]
    public class GameObjecthideFlagsGet : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable hideflagsOut;

        public Variable errorMessage;

        public GameObjecthideFlagsGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // HideFlags is a flags enum, so the output can be a combination of several values
                // rather than a single one.
                hideflagsOut.Value = GameObjectValue.hideFlags;
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// Writes the object's HideFlags and passes the object on.
    /// </summary>
    [VisualLogicBlock("hideFlags", "UnityEngine/GameObject", ParentName = "[Inherited] GameObject Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GameObject")]
    public class GameObjecthideFlagsSet : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable hideFlagsIn;
        public Variable GameObjectOut;

        public Variable errorMessage;

        public GameObjecthideFlagsSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var correct = true;
            var GameObjectValue = GameObjectIn.Value as UnityEngine.GameObject;
            var ret = GameObjectValue != null;
            if (!ret)
            {
                errorMessage.Value = "GameObject is NULL";
                base.ActivateTrigger("Error");
            }
            else if (ret == correct)
            {
                // A combined value sets several flags at once, and the assignment replaces all of
                // the previous flags.
                GameObjectValue.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
                GameObjectOut.Value = GameObjectValue;
                base.ActivateTrigger();
            }
        }
    }
    /// <summary>
    /// A static call, so the block takes no GameObject input and has no Error trigger. Exceptions
    /// from the cast or the Unity call are not caught.
    /// </summary>
    [VisualLogicBlock("CreatePrimitive", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.CreatePrimitive()

Input parameters:
 - type (PrimitiveType)

Output parameters:
 - type (PrimitiveType)
 - result (GameObject)
")]
    public class GameObjectCreatePrimitiveDo : LogicBlock
    {
        /// <summary>
        /// Should hold a PrimitiveType value selecting the shape to create.
        /// </summary>
        public Variable typeIn;
        public Variable typeOut;

        /// <summary>
        /// Receives the newly created GameObject.
        /// </summary>
        public Variable result;

        public GameObjectCreatePrimitiveDo()
        {
        }

        /// <summary>
        /// Registers only Exit, because this block has no null-instance check that would need an
        /// Error path.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Unity creates a new object in the active scene, with a mesh renderer and a collider
            // for the chosen shape. Each run of In adds another object.
            result.Value = UnityEngine.GameObject.CreatePrimitive((PrimitiveType)typeIn.Value);

            // Echoes the input unchanged so the same type can be wired onward without reading
            // typeIn again.
            typeOut.Value = typeIn.Value;

            // Fires the parameterless trigger first, then the base class's custom triggers.
            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        /// <summary>
        /// Returning true turns on custom triggers for this block. Only the static Do blocks
        /// override this; the instance Do blocks and the Get and Set blocks do not.
        /// </summary>
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Static lookup of a single object by tag.
    /// </summary>
    [VisualLogicBlock("FindGameObjectWithTag", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.FindGameObjectWithTag()

Input parameters:
 - tag (String)

Output parameters:
 - tag (String)
 - result (GameObject)
")]
    public class GameObjectFindGameObjectWithTagDo : LogicBlock
    {
        public Variable tagIn;
        public Variable tagOut;

        public Variable result;

        public GameObjectFindGameObjectWithTagDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Returns one active object with the tag, or null if none has it. Unity throws for a
            // tag that is not defined, and the echo and triggers below are then skipped.
            result.Value = UnityEngine.GameObject.FindGameObjectWithTag((System.String)tagIn.Value);

            // Echoed even when result is null, so downstream can still tell which tag was
            // searched.
            tagOut.Value = tagIn.Value;

            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Performs the same single-object tag lookup as the FindGameObjectWithTag block, through the
    /// other Unity method name.
    /// </summary>
    [VisualLogicBlock("FindWithTag", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.FindWithTag()

Input parameters:
 - tag (String)

Output parameters:
 - tag (String)
 - result (GameObject)
")]
    public class GameObjectFindWithTagDo : LogicBlock
    {
        public Variable tagIn;
        public Variable tagOut;

        public Variable result;

        public GameObjectFindWithTagDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Returns null when no active object carries the tag. An undefined tag throws and no
            // trigger fires.
            result.Value = UnityEngine.GameObject.FindWithTag((System.String)tagIn.Value);

            tagOut.Value = tagIn.Value;

            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Collects every active object that carries a tag.
    /// </summary>
    [VisualLogicBlock("FindGameObjectsWithTag", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.FindGameObjectsWithTag()

Input parameters:
 - tag (String)

Output parameters:
 - tag (String)
 - result (GameObject[])
")]
    public class GameObjectFindGameObjectsWithTagDo : LogicBlock
    {
        public Variable tagIn;
        public Variable tagOut;

        public Variable result;

        public GameObjectFindGameObjectsWithTagDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Returns an empty array, not null, when nothing matches, so downstream can test its
            // length. An undefined tag throws.
            result.Value = UnityEngine.GameObject.FindGameObjectsWithTag((System.String)tagIn.Value);

            tagOut.Value = tagIn.Value;

            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Static lookup of an active object by name.
    /// </summary>
    [VisualLogicBlock("Find", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.Find()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
 - result (GameObject)
")]
    public class GameObjectFindDo : LogicBlock
    {
        public Variable nameIn;
        public Variable nameOut;

        public Variable result;

        public GameObjectFindDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // A name containing '/' is treated as a hierarchy path, for example "Parent/Child".
            // The result is null when nothing matches, and inactive objects are not found.
            result.Value = UnityEngine.GameObject.Find((System.String)nameIn.Value);

            nameOut.Value = nameIn.Value;

            base.ActivateTrigger();
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
    /// <summary>
    /// Fetches a component of a given System.Type from an existing object.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.GetComponent()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obsolete]
    public class GameObjectGetComponentDo : LogicBlock
    {
        /// <summary>
        /// Checked in In before any other input is read.
        /// </summary>
        public Variable GameObjectIn;
        public Variable errorMessage;

        /// <summary>
        /// Should hold a System.Type; it is passed straight to Unity's lookup.
        /// </summary>
        public Variable typeIn;
        public Variable typeOut;

        /// <summary>
        /// Receives the component found, or null.
        /// </summary>
        public Variable result;

        public GameObjectGetComponentDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Unlike the Get and Set blocks, this check ends with an explicit return. On Error
            // nothing below runs, and result and typeOut keep their previous values.
            var gameObjectReference = GameObjectIn.Value as GameObject;
            if (gameObjectReference == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Gives null when the object has no component of that type. The block still fires its
            // normal trigger in that case, so callers must check result themselves.
            result.Value = gameObjectReference.GetComponent((System.Type)typeIn.Value);

            typeOut.Value = typeIn.Value;

            // No custom triggers here, because this class does not override GetUseCustomTriggers.
            base.ActivateTrigger();
        }
    }
    /// <summary>
    /// Overload that takes the component's type name as a string instead of a Type.
    /// </summary>
    [VisualLogicBlock("GetComponent", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.GetComponent()

Input parameters:
 - GameObject Instance (GameObject)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obsolete]
    public class GameObjectGetComponentDo1 : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable errorMessage;

        public Variable typeIn;
        public Variable typeOut;

        public Variable result;

        public GameObjectGetComponentDo1()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var gameObjectReference = GameObjectIn.Value as GameObject;
            if (gameObjectReference == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The lookup is by name string; a name that matches no component on the object gives
            // null rather than an error.
            result.Value = gameObjectReference.GetComponent((System.String)typeIn.Value);

            typeOut.Value = typeIn.Value;

            base.ActivateTrigger();
        }
    }
    /// <summary>
    /// Finds the first component of a type on the object or its children.
    /// </summary>
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.GetComponentInChildren()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obsolete]
    public class GameObjectGetComponentInChildrenDo : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable errorMessage;

        public Variable typeIn;
        public Variable typeOut;

        public Variable result;

        public GameObjectGetComponentInChildrenDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var gameObjectReference = GameObjectIn.Value as GameObject;
            if (gameObjectReference == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Searches the object itself first, then its descendants depth-first. With this
            // overload, inactive children are skipped.
            result.Value = gameObjectReference.GetComponentInChildren((System.Type)typeIn.Value);

            typeOut.Value = typeIn.Value;

            base.ActivateTrigger();
        }
    }
    /// <summary>
    /// Gets every component of a type on the object.
    /// </summary>
    [VisualLogicBlock("GetComponents", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.GetComponents()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
    public class GameObjectGetComponentsDo : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable errorMessage;

        public Variable typeIn;
        public Variable typeOut;

        public Variable result;

        public GameObjectGetComponentsDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var gameObjectReference = GameObjectIn.Value as GameObject;
            if (gameObjectReference == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // Looks only at this object, not its children. When none match, the result is an empty
            // array.
            result.Value = gameObjectReference.GetComponents((System.Type)typeIn.Value);

            typeOut.Value = typeIn.Value;

            base.ActivateTrigger();
        }
    }
    /// <summary>
    /// Gathers components of a type from the object and all its descendants.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.GetComponentsInChildren()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
    public class GameObjectGetComponentsInChildrenDo : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable errorMessage;

        public Variable typeIn;
        public Variable typeOut;

        public Variable result;

        public GameObjectGetComponentsInChildrenDo()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var gameObjectReference = GameObjectIn.Value as GameObject;
            if (gameObjectReference == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // The object's own components are included along with those of its descendants. With
            // this overload, inactive descendants are left out.
            result.Value = gameObjectReference.GetComponentsInChildren((System.Type)typeIn.Value);

            typeOut.Value = typeIn.Value;

            base.ActivateTrigger();
        }
    }
    /// <summary>
    /// Same gathering as the previous block, but the caller decides whether inactive descendants
    /// count.
    /// </summary>
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.GetComponentsInChildren()

Input parameters:
 - GameObject Instance (GameObject)
 - type (Type)
 - includeInactive (Boolean)

Output parameters:
 - type (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class GameObjectGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable GameObjectIn;
        public Variable errorMessage;

        public Variable typeIn;
        public Variable typeOut;

        /// <summary>
        /// Must hold a bool for the cast in In to succeed.
        /// </summary>
        public Variable includeInactiveIn;
        public Variable includeInactiveOut;

        public Variable result;

        public GameObjectGetComponentsInChildrenDo1()
        {
        }

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var gameObjectReference = GameObjectIn.Value as GameObject;
            if (gameObjectReference == null)
            {
                errorMessage.Value = "GameObject Instance is NULL";
                base.ActivateTrigger("Error");
                return;
            }
            // With includeInactive true, inactive descendants are searched too. For example, a
            // disabled child holding the component adds one entry that false would omit.
            result.Value = gameObjectReference.GetComponentsInChildren((System.Type)typeIn.Value, (bool)includeInactiveIn.Value);

            typeOut.Value = typeIn.Value;

            // Both inputs are echoed only after the Unity call returns, so an exception there
            // leaves every output untouched.
            includeInactiveOut.Value = includeInactiveIn.Value;

            base.ActivateTrigger();
        }
    }
}
