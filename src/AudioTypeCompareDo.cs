/*
 * Tests two AudioType values for equality and routes control on the outcome. In stores the boolean
 * in result, then leaves through the parameterless trigger on a match or through 'FALSE' on a
 * mismatch.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Compares the two AudioType enumerations
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AudioType", ParentName = "AudioType Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Compares the two AudioType enumerations")]
    public class AudioTypeCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable lhs;
        public Obvobex.Elrivik.Runtime.Variable rhs;
        public Obvobex.Elrivik.Runtime.Variable result;
    
        public AudioTypeCompareDo() : base()
        {
        }

        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // Both sides are unboxed as int, so they are compared by underlying value: 3 and 3
            // give true, 3 and 4 give false. A null side throws before any trigger fires.
            result.Value = ((int)lhs.Value == (int)rhs.Value);
            // result is written before either trigger fires, so blocks on both paths can read it.
            if ((bool)result.Value)
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
}
