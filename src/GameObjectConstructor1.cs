/*
 * Creates an unnamed GameObject when the entry trigger fires and stores it in result. Any
 * exception raised in the try, including one from the exit trigger call, leads to the Error
 * trigger with a fixed message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GameObject Constructor

Output parameters:
 - result (Instance of GameObject)
 - errorMessage (String)
")]
    [VisualLogicBlock("Instance", "UnityEngine/GameObject", ParentName="GameObject Create")]
    public class GameObjectConstructor1
        : LogicBlock
    {
        public Variable result;
        
        public Variable errorMessage;


		public GameObjectConstructor1()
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
				this.result.Value = new GameObject();
				this.ActivateTrigger();
			}
			catch
			{
				// The message is fixed, so the details of the caught exception are not passed on.
				errorMessage.Value = "Object creation error!";
				this.ActivateTrigger("Error");
			}
		}
    }
}
