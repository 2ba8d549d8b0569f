/*
 * Adds four more CapsuleCollider blocks using the same Exit/Error pattern: two setters for tag and
 * name, and two getters for name and hideFlags. Each setter casts its input to a string, assigns
 * it to the collider, then hands the same collider out through CapsuleColliderOut so later blocks
 * can keep working on it. All four classes carry ObsoleteAttribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Writes a string from tagIn into the collider's tag and passes the collider on. The tag is
    /// only changed after the null guard succeeds.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Sets tag (String) property of CapsuleCollider")]
    [VisualLogicBlock("tag", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Set")]
    public class CapsuleCollidertagSet : LogicBlock
    {
            public Variable CapsuleColliderIn;
            /// <summary>
            /// Expected to hold a string; a value of another type makes the cast in In throw rather
            /// than fire Error.
            /// </summary>
            public Variable tagIn;
        /// <summary>
        /// Receives the same collider instance that came in, not a copy, so chained blocks act on
        /// the object that was just changed.
        /// </summary>
        public Variable CapsuleColliderOut;
        public Variable errorMessage;
        
        public CapsuleCollidertagSet()
        {
        }
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Order on success: cast the input, assign the tag, publish the collider, then fire Exit.
        /// </summary>
        [EntryTrigger]
        public void In ()
        {
            var exitCondition = true;
            var c_CapsuleColliderIn = CapsuleColliderIn.Value as CapsuleCollider; 
            var exitCondition_LOCAL = (c_CapsuleColliderIn != null);
            
            if(!exitCondition_LOCAL)
            {
                this.errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");            
            }
            else if(exitCondition_LOCAL == exitCondition)
            {
                // This is a direct cast, not `as`: a null Value passes through as a null string,
                // but a value of any other type throws InvalidCastException, and Error is not
                // fired in that case.
                var cp_tagIn = (System.String) tagIn.Value;
                c_CapsuleColliderIn.tag = cp_tagIn;
                // Set only after the assignment has returned, so a block reached through Exit sees
                // the collider with its new tag.
                this.CapsuleColliderOut.Value = c_CapsuleColliderIn;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Reads the name of the collider's object into nameOut under the usual null guard.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return name (String) property of CapsuleCollider")]
    [VisualLogicBlock("name", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidernameGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable nameOut;
        public Variable errorMessage;
        
        public CapsuleCollidernameGet()
        {
        }
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var exitCondition = true;
            var c_CapsuleColliderIn = CapsuleColliderIn.Value as CapsuleCollider; 
            var exitCondition_LOCAL = (c_CapsuleColliderIn != null);
            
            if(!exitCondition_LOCAL)
            {
                this.errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");            
            }
            else if(exitCondition_LOCAL == exitCondition)
            {
                this.nameOut.Value = c_CapsuleColliderIn.name;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Renames the collider's object to the string in nameIn and forwards the collider, following
    /// the same steps as the tag setter.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Sets name (String) property of CapsuleCollider")]
    [VisualLogicBlock("name", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Set")]
    public class CapsuleCollidernameSet : LogicBlock
    {
            public Variable CapsuleColliderIn;
            public Variable nameIn;
        public Variable CapsuleColliderOut;
        public Variable errorMessage;
        
        public CapsuleCollidernameSet()
        {
        }
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var exitCondition = true;
            var c_CapsuleColliderIn = CapsuleColliderIn.Value as CapsuleCollider; 
            var exitCondition_LOCAL = (c_CapsuleColliderIn != null);
            
            if(!exitCondition_LOCAL)
            {
                this.errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");            
            }
            else if(exitCondition_LOCAL == exitCondition)
            {
                // Same direct cast as in the tag setter: null passes through, and a non-string
                // value throws before the name is changed.
                var cp_nameIn = (System.String) nameIn.Value;
                c_CapsuleColliderIn.name = cp_nameIn;
                // Forwarded only after renaming, so downstream blocks see the new name.
                this.CapsuleColliderOut.Value = c_CapsuleColliderIn;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Reads hideFlags, a flags enum, into hideflagsOut; the value can combine several flags at
    /// once.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of CapsuleCollider")]
    [VisualLogicBlock("hideFlags", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderhideFlagsGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable hideflagsOut;
        public Variable errorMessage;
        
        public CapsuleColliderhideFlagsGet()
        {
        }
        
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In ()
        {
            var exitCondition = true;
            var c_CapsuleColliderIn = CapsuleColliderIn.Value as CapsuleCollider; 
            var exitCondition_LOCAL = (c_CapsuleColliderIn != null);
            
            if(!exitCondition_LOCAL)
            {
                this.errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");            
            }
            else if(exitCondition_LOCAL == exitCondition)
            {
                this.hideflagsOut.Value = c_CapsuleColliderIn.hideFlags;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
}
