/*
 * Tests two CameraClearFlags values for equality and stores the bool in result. It then fires the
 * parameterless trigger when they match, or "FALSE" when they differ. This block has no Error
 * path.
 */
using System.Net.Sockets;


using UnityEngine;
using Obvobex.Elrivik.Core;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Compares the two CameraClearFlags enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/CameraClearFlags", ParentName = "CameraClearFlags Do")]
    public class CameraClearFlagsCompareDo : LogicBlock
    {
        public Variable lhs;
        public Variable rhs;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
    
        [EntryTriggerAttribute]
        public void In()
        {
            // Both inputs are unboxed to CameraClearFlags, so a null input throws here. For
            // example, SolidColor against Skybox stores false and leads to "FALSE".
            result.Value = ((((CameraClearFlags)(lhs.Value)) == ((CameraClearFlags)(rhs.Value))));
            if ((((bool)(result.Value)) == true))
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }
    }
}
