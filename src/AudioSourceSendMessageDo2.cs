/*
 * Wraps the single-argument AudioSource.SendMessage as a visual logic block. In reads the
 * AudioSource from its input and fires 'Error' with a message when it is missing. Otherwise it
 * calls the named method on the source's own game object, echoes the name to methodNameOut, stores
 * the instance in result and fires the success trigger.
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
    /// 
    /// Output parameters:
    ///  - methodName (String)
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [Obsolete]
    public class AudioSourceSendMessageDo2 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioSourceIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public AudioSourceSendMessageDo2()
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
            // The as cast gives null for an empty variable, a wrong type or a destroyed
            // AudioSource, so all three take the error branch.
            UnityEngine.AudioSource x = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            if (x == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // A non-string method name throws InvalidCastException here. In that case
            // methodNameOut and result are left unchanged and no trigger fires.
            x.SendMessage((System.String)this.methodNameIn.Value);
            this.methodNameOut.Value = this.methodNameIn.Value;

            // result receives the AudioSource, because SendMessage returns nothing.
            result.Value = x;
            this.ActivateTrigger();
        }
    }
}
