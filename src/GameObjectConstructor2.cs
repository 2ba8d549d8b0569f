/*
 * Creates a GameObject with a name and a set of component types, then echoes both inputs to their
 * matching outputs before firing the exit trigger. The try covers construction, both pass-through
 * writes and the trigger call, so a failure at any of these steps ends on Error with a fixed
 * message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    [VisualLogicBlock("Instance", "UnityEngine/GameObject", ParentName="GameObject Create")]
    [VisualLogicBlockDescription(@"GameObject Constructor

Input parameters:
 - name (String)
 - components (Type[])

Output parameters:
 - name (String)
 - components (Type[])
 - result (Instance of GameObject)
 - errorMessage (String)
")]
    public class GameObjectConstructor2
        : LogicBlock
    {
        public Variable nameIn;
        
        
        public Variable nameOut;
        
        
        public Variable componentsIn;
        
        
        public Variable componentsOut;
        
        
        public Variable result;
        
		public Variable errorMessage;


		public GameObjectConstructor2()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
			try
			{
				// The Type[] goes to GameObject's constructor, which adds one component per listed
				// type; a value that is not a Type[] fails the cast and is caught.
				this.result.Value = new GameObject(((string)(this.nameIn.Value)), ((Type[])(this.componentsIn.Value)));
				this.nameOut.Value = this.nameIn.Value;
				this.componentsOut.Value = this.componentsIn.Value;
				this.ActivateTrigger();
			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
    }
}
