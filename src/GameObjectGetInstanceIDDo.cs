/*
 * Reads the instance ID of a GameObject input into result, or reports a fixed null-input message
 * on the Error trigger. The class is marked Obsolete, so the compiler warns wherever it is
 * referenced.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/GameObject", ParentName="[Inherited] GameObject Do")]
    [VisualLogicBlockDescription(@"GameObject.GetInstanceID()

Input parameters:
 - GameObject Instance (GameObject)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class GameObjectGetInstanceIDDo
        : LogicBlock
    {
        public Variable GameObjectIn;
        
        
        public Variable errorMessage;
        
        
        public Variable result;
        
        
		public GameObjectGetInstanceIDDo()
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
            GameObject vGameObjectIn;
            // 'as' yields null both when the input is empty and when it holds something other than
            // a GameObject, so both cases take the Error path.
            vGameObjectIn = (GameObjectIn.Value as GameObject);
            // UnityEngine.Object equality treats a destroyed GameObject as null, so a destroyed
            // instance also ends up here.
            if ((vGameObjectIn == null))
            {
                this.errorMessage.Value = "GameObject Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }
            this.result.Value = vGameObjectIn.GetInstanceID();
            this.ActivateTrigger();
        }
    }
}
