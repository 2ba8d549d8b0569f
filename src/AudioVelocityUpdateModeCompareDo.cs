/*
 * Tests two AudioVelocityUpdateMode values for equality and branches on the result. In writes the
 * boolean to result, then fires the parameterless trigger on a match or 'FALSE' otherwise.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Compares the two AudioVelocityUpdateMode enumerations
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/AudioVelocityUpdateMode", ParentName = "AudioVelocityUpdateMode Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Compares the two AudioVelocityUpdateMode enumerations")]
    public class AudioVelocityUpdateModeCompareDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable lhs;
        public Obvobex.Elrivik.Runtime.Variable rhs;
        public Obvobex.Elrivik.Runtime.Variable result;
    
        public AudioVelocityUpdateModeCompareDo() : base()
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
            // Each side is unboxed as int and compared by underlying value: 1 and 1 give true, 0
            // and 1 give false. A null or non-int side throws, and then neither trigger fires.
            result.Value = ((int)lhs.Value == (int)rhs.Value);
            // result is set first, so downstream blocks on either path see the comparison outcome.
            if ((bool)result.Value)
                this.ActivateTrigger();
            else
                this.ActivateTrigger("FALSE");
        }
    }
}
