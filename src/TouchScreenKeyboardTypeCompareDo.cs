/*
 * Tests two keyboard-type values for equality by their integer values. It stores the bool in
 * result and branches to TRUE or FALSE.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;



namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Compares the two TouchScreenKeyboardType enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/TouchScreenKeyboardType", ParentName = "TouchScreenKeyboardType Do")]
    public class TouchScreenKeyboardTypeCompareDo : LogicBlock
    {
		
		public Variable lhs;
		public Variable rhs;
		public Variable result;



        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
		
		[EntryTrigger]
		public void In()
		{			
			// Unboxing to int accepts enum or int operands. A null operand throws.
			result.Value = ( ( int )lhs.Value == ( int )rhs.Value);			

			// The true case uses the parameterless ActivateTrigger, while the false case names
			// FALSE explicitly.
			if( ( bool )result.Value)
			{
				ActivateTrigger();
			}else{
				ActivateTrigger("FALSE");
			}
		}
		
		

    }
}
