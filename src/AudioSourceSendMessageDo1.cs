/*
 * Wraps the two-argument AudioSource.SendMessage, with a method name and a value, as a visual
 * logic block. In reads the AudioSource from its input. A missing instance fires 'Error' with a
 * message. Otherwise the named method is sent to the source's own game object, the inputs are
 * mirrored to the outputs, and the success trigger fires with the instance in result.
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
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioSource.SendMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    public class AudioSourceSendMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioSourceIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable valueIn;
        public Obvobex.Elrivik.Runtime.Variable valueOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public AudioSourceSendMessageDo1()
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
            // equal to null here and go to the error branch.
            UnityEngine.AudioSource x = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            if (x == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The method name is cast, not converted, so a non-string value throws
            // InvalidCastException. The value goes through as an object untouched.
            x.SendMessage((System.String)this.methodNameIn.Value,
                          (System.Object)this.valueIn.Value);
            // These copies run only when SendMessage returns normally.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;

            // result holds the AudioSource itself, since SendMessage has no return value.
            result.Value = x;
            this.ActivateTrigger();
        }
    }
}
