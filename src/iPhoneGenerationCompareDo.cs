/*
 * Takes no inputs. On entry it writes false to result and fires the FALSE trigger, so this code
 * never fires the TRUE trigger it registers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/iPhoneGeneration",
        ParentName = "iPhoneGeneration Do")]
    [VisualLogicBlockDescription(
        "Compares the two iPhoneGeneration enumerations"
        )]
    public class iPhoneGenerationCompareDo : LogicBlock
    {
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            result.Value = false;

            ActivateTrigger("FALSE");
        }



    }
}
