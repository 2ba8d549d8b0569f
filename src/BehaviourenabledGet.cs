/*
 * Reads Behaviour.enabled as a visual logic block. In casts its input to a Behaviour. On null it
 * fills errorMessage and fires 'Error'. Otherwise it copies the enabled flag to enabledOut and
 * fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Return enabled (Boolean) property of Behaviour
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("enabled", "UnityEngine/Behaviour", ParentName = "Behaviour Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Return enabled (Boolean) property of Behaviour")]
    public class BehaviourenabledGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
        public Obvobex.Elrivik.Runtime.Variable enabledOut;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public BehaviourenabledGet() : base()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [Obvobex.Elrivik.Runtime.EntryTrigger]
        public void In()
        {
            // proceed is fixed at true, so the else-if below runs exactly when the instance is
            // non-null, and each call fires exactly one trigger.
            bool proceed = true;
            // The as cast yields null for an empty variable, a non-Behaviour value or a destroyed
            // Behaviour, since Unity overloads == for its objects.
            UnityEngine.Behaviour instance = BehaviourIn.Value as UnityEngine.Behaviour;
            bool condition = instance != null;
            
            if (!condition)
            {
                this.errorMessage.Value = "Behaviour is NULL";
                this.ActivateTrigger("Error");
            }
            else if (condition == proceed)
            {
                // Only the enabled flag itself is read, not whether the game object is active.
                enabledOut.Value = instance.enabled;
                this.ActivateTrigger();
            }
        }
    }
}
