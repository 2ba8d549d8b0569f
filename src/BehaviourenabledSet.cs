/*
 * Sets Behaviour.enabled as a visual logic block. In casts its input to a Behaviour. On null it
 * fills errorMessage and fires 'Error'. Otherwise it writes enabledIn to the instance, passes the
 * instance on through BehaviourOut and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Sets enabled (Boolean) property of Behaviour
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("enabled", "UnityEngine/Behaviour", ParentName = "Behaviour Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"Sets enabled (Boolean) property of Behaviour")]
    public class BehaviourenabledSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable BehaviourIn;
        public Obvobex.Elrivik.Runtime.Variable enabledIn;
        public Obvobex.Elrivik.Runtime.Variable BehaviourOut;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;

        public BehaviourenabledSet() : base()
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
            // proceed is always true, so the else-if runs exactly when the instance is non-null,
            // and one trigger fires per call.
            bool proceed = true;
            // An empty variable, a non-Behaviour value or a destroyed Behaviour all become null
            // here and take the error branch.
            UnityEngine.Behaviour instance = BehaviourIn.Value as UnityEngine.Behaviour;
            bool condition = instance != null;
            
            if (!condition)
            {
                this.errorMessage.Value = "Behaviour is NULL";
                this.ActivateTrigger("Error");
            }
            else if (condition == proceed)
            {
                // enabledIn is unboxed as bool, so a null or non-bool value throws before the
                // instance is changed or passed on.
                instance.enabled = (System.Boolean)enabledIn.Value;
                // The same Behaviour goes out, letting later blocks chain further edits on it.
                BehaviourOut.Value = instance;
                this.ActivateTrigger();
            }
        }
    }
}
