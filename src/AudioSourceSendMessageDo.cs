/*
 * Wraps AudioSource.SendMessage, with a method name, a value and SendMessageOptions, as a visual
 * logic block. The In entry reads the AudioSource from its input variable. A missing instance is
 * reported through errorMessage and the 'Error' trigger. Otherwise SendMessage runs the named
 * method on the MonoBehaviours of the source's own game object only. The block then copies each
 * input to its output, stores the instance in result and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;

    /// <summary>
    /// AudioSource.SendMessage()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - methodName (String)
    ///  - value (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioSourceSendMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioSourceIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public AudioSourceSendMessageDo()
            : base()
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
            // The as cast yields null for an empty variable or a value of another type. Unity's
            // overloaded == also counts a destroyed AudioSource as null.
            UnityEngine.AudioSource x = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            if (x == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // optionsIn is unboxed as int and then cast to the enum unchecked, so 1 gives
            // DontRequireReceiver. A null or non-int value throws, as does a non-string method
            // name, before any receiver runs.
            x.SendMessage((System.String)this.methodNameIn.Value,
                          (System.Object)this.valueIn.Value,
                          (UnityEngine.SendMessageOptions)(int)this.optionsIn.Value);
            // The outputs are copied only after SendMessage returns, so an exception leaves them
            // unchanged and fires no trigger.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;

            // SendMessage returns nothing, so result carries the AudioSource itself for later
            // blocks.
            result.Value = x;
            this.ActivateTrigger();
        }
    }
}
