/*
 * Compares two AnimationBlendMode values by their integer form, stores the Boolean outcome and
 * fires one of two triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockAttribute("Compare","UnityEngine/[Enumerations]/AnimationBlendMode",ParentName="AnimationBlendMode Do")]
    [VisualLogicBlockDescription(@"Compares the two AnimationBlendMode enumerations")]
    public class AnimationBlendModeCompareDo : LogicBlock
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
			// Both inputs are unboxed to int. With lhs 1 and rhs 1 the result is true; with lhs 1
			// and rhs 0 it is false.
			result.Value = ((int)lhs.Value) == ((int)rhs.Value);

			// A true result takes the unnamed ActivateTrigger call; only a false result fires
			// FALSE by name.
			if((bool)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
			    ActivateTrigger("FALSE");
			}
        }
    }
}
