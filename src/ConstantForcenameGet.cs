using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    // ConstantForce.name
    [VisualLogicBlock("name", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
    [VisualLogicBlockDescription("Return name (String) property of ConstantForce")]
    [Obsolete]
    public class ConstantForcenameGet : LogicBlock
    {
        [DebugValue] public Variable ConstantForceIn = new Variable(typeof(object));
        
		[DebugValue][NoEditing] public Variable nameOut    = new Variable(typeof(System.String));
        [DebugValue][NoEditing] public Variable errorMessage = new Variable(typeof(string));
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            
            //Validation
            Boolean devator = true;
            ConstantForce Power = ConstantForceIn.Value as UnityEngine.ConstantForce;
            Boolean nullCheckOf__Power = Power != null;
            if (nullCheckOf__Power == false)
            {
                errorMessage.Value = "ConstantForce is NULL";
                ActivateTrigger("Error");
                return;
            }

            Boolean relationOperatorFor__myCompetitor = nullCheckOf__Power == devator;
            if (relationOperatorFor__myCompetitor == false)
            {
                return;
            }
            
            nameOut.Value = Power.name;
            ActivateTrigger();
            return;
            
        }
    }
}
