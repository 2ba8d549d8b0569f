/*
 * Creates a new GameObject named from the name input and stores it in result, echoing the name to
 * nameOut. Any exception raised inside the try sends the block down its Error trigger with a fixed
 * message instead of the normal exit.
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

Output parameters:
 - name (String)
 - result (Instance of GameObject)
 - errorMessage (String)
")]
    public class GameObjectConstructor
        : LogicBlock
    {
        public Variable nameIn;
        
        
        public Variable nameOut;
        
        
        public Variable result;
        
		public Variable errorMessage;


		public GameObjectConstructor()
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
				// A name value that is not a string fails the cast here and is caught below, and
				// result is assigned only if construction succeeds.
				this.result.Value = new GameObject(((string)(this.nameIn.Value)));
				this.nameOut.Value = this.nameIn.Value;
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
