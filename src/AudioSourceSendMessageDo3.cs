/*
 * Wraps AudioSource.SendMessage with a method name and SendMessageOptions but no value, as a
 * visual logic block. In reads the AudioSource from its input and fires 'Error' with a message
 * when it is missing. Otherwise it sends the named method to the source's own game object. It then
 * mirrors the name and options to the outputs, stores the instance in result and fires the success
 * trigger.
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
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioSourceSendMessageDo3 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioSourceIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public AudioSourceSendMessageDo3()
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
            // The as cast yields null for an empty variable, a value of another type or a
            // destroyed AudioSource, and each of these reaches the error branch.
            UnityEngine.AudioSource x = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            if (x == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // optionsIn is unboxed as int and then cast to the enum with no range check, so 0
            // gives RequireReceiver and 1 gives DontRequireReceiver. A null or non-int value
            // throws before the message is sent.
            x.SendMessage((System.String)this.methodNameIn.Value,
                          (UnityEngine.SendMessageOptions)(int)this.optionsIn.Value);
            // The copies come after the call, so they happen only if SendMessage returns normally.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;

            // result carries the AudioSource itself, since SendMessage has no return value.
            result.Value = x;
            this.ActivateTrigger();
        }
    }
}
