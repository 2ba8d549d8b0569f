/*
 * Exposes properties of a Unity CapsuleCollider as blocks in a visual logic graph, one block class
 * per property. All eighteen classes share one shape: OnInitializeDefaultData registers an "Exit"
 * and an "Error" output trigger, and the In entry trigger reads the CapsuleColliderIn variable. If
 * that input holds no CapsuleCollider, In writes a message to errorMessage and fires Error.
 * Otherwise it copies one property into the block's output variable and fires the default trigger,
 * which the code marks as Exit. No state is shared between classes; each instance keeps only its
 * own Variable fields. The attributes file every block under the "UnityEngine/CapsuleCollider"
 * group with a common parent name, and sixteen of the eighteen classes also carry
 * ObsoleteAttribute.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Reads the collider's world-space Bounds, which is a struct, so the output holds a snapshot
    /// taken at the moment In runs and does not follow later movement of the collider. This block
    /// and the particleSystem one are the only classes here without ObsoleteAttribute.
    /// </summary>
    [VisualLogicBlockDescription("Return bounds (Bounds) property of CapsuleCollider")]
    [VisualLogicBlock("bounds", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderboundsGet : LogicBlock
    {
        /// <summary>
        /// Input slot read by In; a null value and a value of any other type both end on the Error
        /// path, because the `as` cast yields null in either case.
        /// </summary>
        public Variable CapsuleColliderIn;
        /// <summary>
        /// Written only on the success path; after an Error it keeps whatever value it held before.
        /// </summary>
        public Variable boundsOut;
        /// <summary>
        /// Written only on the Error path and never cleared on success, so a message from an
        /// earlier failed run can still be read after a later successful one.
        /// </summary>
        public Variable errorMessage;
        
        public CapsuleColliderboundsGet()
        {
        }
        
        /// <summary>
        /// Declares the two outgoing connections the block offers; the "Error" name here has to
        /// match the exact string passed to ActivateTrigger in In, or the error branch would fire a
        /// trigger that was never registered.
        /// </summary>
        public override void OnInitializeDefaultData ()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        /// <summary>
        /// Runs when the block is entered; it either fires Error or sets boundsOut and fires Exit,
        /// never both.
        /// </summary>
        [EntryTrigger]
        public void In ()
        {
            // Constant true; the else-if below compares against it, so that branch is taken
            // whenever the collider is non-null.
            var exitCondition = true;
            // The `as` cast returns null instead of throwing when Value is not a CapsuleCollider,
            // so a wrong input type leads to the same Error path as a missing one.
            var c_CapsuleColliderIn = CapsuleColliderIn.Value as CapsuleCollider; 
            // Compared through UnityEngine.Object's overloaded inequality, so a collider that has
            // already been destroyed also counts as null here.
            var exitCondition_LOCAL = (c_CapsuleColliderIn != null);
            
            // Guard path: the message is stored before Error fires, so a block reached through
            // Error can already read it.
            if(!exitCondition_LOCAL)
            {
                // The same text is used for a null input, a destroyed collider and an input of the
                // wrong type.
                this.errorMessage.Value = "CapsuleCollider is NULL";
                this.ActivateTrigger("Error");            
            }
            else if(exitCondition_LOCAL == exitCondition)
            {
                // Example: a capsule of radius 0.5 and height 2 at the origin with its axis along
                // Y gives bounds centred at (0,0,0) with size (1,2,1).
                this.boundsOut.Value = c_CapsuleColliderIn.bounds;
                // Fired after boundsOut is set, so whatever runs from Exit sees the new value.
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Passes on the Transform of the object the collider belongs to. The reference is written out
    /// unchecked; only the collider itself is tested for null.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return transform (Transform) property of CapsuleCollider")]
    [VisualLogicBlock("transform", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidertransformGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        /// <summary>
        /// Receives a reference to the Transform, not a copy, so later moves of the object are
        /// visible through it.
        /// </summary>
        public Variable transformOut;
        public Variable errorMessage;
        
        public CapsuleCollidertransformGet()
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
                this.transformOut.Value = c_CapsuleColliderIn.transform;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Writes the collider's rigidbody property to rigidbodyOut. A null result is not treated as an
    /// error: it goes out through Exit like any other value.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of CapsuleCollider")]
    [VisualLogicBlock("rigidbody", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderrigidbodyGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        /// <summary>
        /// May end up null after a successful run; blocks downstream have to check it themselves.
        /// </summary>
        public Variable rigidbodyOut;
        public Variable errorMessage;
        
        public CapsuleColliderrigidbodyGet()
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
                // Only the collider was null-checked above; the property's own result is forwarded
                // whatever it is.
                this.rigidbodyOut.Value = c_CapsuleColliderIn.rigidbody;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Copies the camera property of the collider into cameraOut, with the same guard as the other
    /// getters and no check on the result.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return camera (Camera) property of CapsuleCollider")]
    [VisualLogicBlock("camera", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidercameraGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable cameraOut;
        public Variable errorMessage;
        
        public CapsuleCollidercameraGet()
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
                // A missing camera does not divert to Error; whatever the property returns goes
                // out on Exit.
                this.cameraOut.Value = c_CapsuleColliderIn.camera;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Forwards the light property of the collider into lightOut; input validation is limited to
    /// the collider reference.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return light (Light) property of CapsuleCollider")]
    [VisualLogicBlock("light", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderlightGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable lightOut;
        public Variable errorMessage;
        
        public CapsuleColliderlightGet()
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
                this.lightOut.Value = c_CapsuleColliderIn.light;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Reads the animation property into animationOut. The Error trigger fires only for a missing
    /// or mistyped collider, never for a missing animation.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return animation (Animation) property of CapsuleCollider")]
    [VisualLogicBlock("animation", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleCollideranimationGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable animationOut;
        public Variable errorMessage;
        
        public CapsuleCollideranimationGet()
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
                this.animationOut.Value = c_CapsuleColliderIn.animation;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Copies the constantForce property; note that the output field is spelled constantforceOut,
    /// in lower case, unlike the property name.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of CapsuleCollider")]
    [VisualLogicBlock("constantForce", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderconstantForceGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        /// <summary>
        /// Lower-case "force" here; anything that binds to this slot by name must use this exact
        /// spelling.
        /// </summary>
        public Variable constantforceOut;
        public Variable errorMessage;
        
        public CapsuleColliderconstantForceGet()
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
                this.constantforceOut.Value = c_CapsuleColliderIn.constantForce;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Forwards the renderer property of the collider to rendererOut under the shared null guard.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of CapsuleCollider")]
    [VisualLogicBlock("renderer", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderrendererGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable rendererOut;
        public Variable errorMessage;
        
        public CapsuleColliderrendererGet()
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
                this.rendererOut.Value = c_CapsuleColliderIn.renderer;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Reads the audio property, an AudioSource reference, into audioOut; a null source is passed
    /// through Exit.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of CapsuleCollider")]
    [VisualLogicBlock("audio", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleCollideraudioGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable audioOut;
        public Variable errorMessage;
        
        public CapsuleCollideraudioGet()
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
                this.audioOut.Value = c_CapsuleColliderIn.audio;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Copies the guiText property into guitextOut under the same guard; the output field name is
    /// all lower case apart from the "Out" suffix.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of CapsuleCollider")]
    [VisualLogicBlock("guiText", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderguiTextGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable guitextOut;
        public Variable errorMessage;
        
        public CapsuleColliderguiTextGet()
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
                this.guitextOut.Value = c_CapsuleColliderIn.guiText;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Forwards the networkView property into networkviewOut; only the collider reference decides
    /// between Exit and Error.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of CapsuleCollider")]
    [VisualLogicBlock("networkView", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidernetworkViewGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable networkviewOut;
        public Variable errorMessage;
        
        public CapsuleCollidernetworkViewGet()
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
                this.networkviewOut.Value = c_CapsuleColliderIn.networkView;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Reads the guiTexture property into guitextureOut and fires Exit even when the result is
    /// null.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of CapsuleCollider")]
    [VisualLogicBlock("guiTexture", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderguiTextureGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable guitextureOut;
        public Variable errorMessage;
        
        public CapsuleColliderguiTextureGet()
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
                this.guitextureOut.Value = c_CapsuleColliderIn.guiTexture;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Reads the collider property of the collider itself into colliderOut, using the same null
    /// guard as the other getters.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return collider (Collider) property of CapsuleCollider")]
    [VisualLogicBlock("collider", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidercolliderGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable colliderOut;
        public Variable errorMessage;
        
        public CapsuleCollidercolliderGet()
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
                this.colliderOut.Value = c_CapsuleColliderIn.collider;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Copies the hingeJoint property into hingejointOut; a missing joint still leaves through
    /// Exit.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of CapsuleCollider")]
    [VisualLogicBlock("hingeJoint", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderhingeJointGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable hingejointOut;
        public Variable errorMessage;
        
        public CapsuleColliderhingeJointGet()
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
                this.hingejointOut.Value = c_CapsuleColliderIn.hingeJoint;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Forwards the particleEmitter property into particleemitterOut under the common null guard.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of CapsuleCollider")]
    [VisualLogicBlock("particleEmitter", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderparticleEmitterGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable particleemitterOut;
        public Variable errorMessage;
        
        public CapsuleColliderparticleEmitterGet()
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
                this.particleemitterOut.Value = c_CapsuleColliderIn.particleEmitter;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Reads the particleSystem property into particlesystemOut. Like the bounds block, this class
    /// has no ObsoleteAttribute.
    /// </summary>
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of CapsuleCollider")]
    [VisualLogicBlock("particleSystem", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleColliderparticleSystemGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable particlesystemOut;
        public Variable errorMessage;
        
        public CapsuleColliderparticleSystemGet()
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
                this.particlesystemOut.Value = c_CapsuleColliderIn.particleSystem;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Passes on the GameObject that owns the collider, by reference.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of CapsuleCollider")]
    [VisualLogicBlock("gameObject", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidergameObjectGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable gameobjectOut;
        public Variable errorMessage;
        
        public CapsuleCollidergameObjectGet()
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
                // For a live collider this reference points to its owning object; the null guard
                // above ensures the collider is live before the property is read.
                this.gameobjectOut.Value = c_CapsuleColliderIn.gameObject;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
    
    /// <summary>
    /// Returns the tag string of the collider's object in tagOut.
    /// </summary>
    [ObsoleteAttribute]
    [VisualLogicBlockDescription("Return tag (String) property of CapsuleCollider")]
    [VisualLogicBlock("tag", "UnityEngine/CapsuleCollider", ParentName="[Inherited] CapsuleCollider Get")]
    public class CapsuleCollidertagGet : LogicBlock
    {
        public Variable CapsuleColliderIn;
        public Variable tagOut;
        public Variable errorMessage;
        
        public CapsuleCollidertagGet()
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
                // The tag is read at the time In runs; a tag set later, for example by
                // CapsuleCollidertagSet, is not reflected in tagOut until In runs again.
                this.tagOut.Value = c_CapsuleColliderIn.tag;
                this.ActivateTrigger(); //Exit trigger
            }
        }
    }
}
