/*
 * Wraps the two-argument AudioSource.SendMessageUpwards, with a method name and a value, as a
 * visual logic block. In reads the AudioSource from its input. A missing instance fires 'Error'
 * with a message. Otherwise the named method is called on the source's game object and each of its
 * ancestors, the inputs are mirrored to the outputs, and the success trigger fires.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;

    /// <summary>
    /// AudioSource.SendMessageUpwards()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - methodName (String)
    ///  - value (Object)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioSource.SendMessageUpwards()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class AudioSourceSendMessageUpwardsDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioSourceIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public AudioSourceSendMessageUpwardsDo1()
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
            // An empty variable, a value of another type or a destroyed AudioSource all compare
            // equal to null here and take the error branch.
            UnityEngine.AudioSource x = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            if (x == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The method name is cast, not converted: a non-string value throws
            // InvalidCastException before anything is sent. The value passes through as an object
            // unchanged.
            x.SendMessageUpwards((System.String)this.methodNameIn.Value,
                                 (System.Object)this.valueIn.Value);
            // These copies run only after SendMessageUpwards returns normally.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;

            // result receives the AudioSource, as the call has no return value.
            result.Value = x;
            this.ActivateTrigger();
        }
    }
}
