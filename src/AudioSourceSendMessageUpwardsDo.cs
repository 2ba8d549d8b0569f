/*
 * Wraps AudioSource.SendMessageUpwards, with a method name, a value and SendMessageOptions, as a
 * visual logic block. The In entry reads the AudioSource from its input variable. A missing
 * instance is reported through errorMessage and the 'Error' trigger. Otherwise the named method
 * runs on the source's game object and on each of its ancestors. The block then copies each input
 * to its output, stores the instance in result and fires the success trigger.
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
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioSource.SendMessageUpwards()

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
    public class AudioSourceSendMessageUpwardsDo : Obvobex.Elrivik.Runtime.LogicBlock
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

        public AudioSourceSendMessageUpwardsDo()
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
            // The as cast gives null for an empty variable or a value of another type. Unity's
            // overloaded == also treats a destroyed AudioSource as null, so each of these lands in
            // the error branch.
            UnityEngine.AudioSource x = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            if (x == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // optionsIn is unboxed as int and then cast to the enum unchecked, so 1 gives
            // DontRequireReceiver. A null or non-int options value, or a non-string method name,
            // throws before any receiver runs.
            x.SendMessageUpwards((System.String)this.methodNameIn.Value,
                                 (System.Object)this.valueIn.Value,
                                 (UnityEngine.SendMessageOptions)(int)this.optionsIn.Value);
            // The outputs are copied only after the call returns, so if it throws they keep their
            // earlier values and no trigger fires.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.valueOut.Value = this.valueIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;

            // SendMessageUpwards returns nothing, so result holds the AudioSource itself for later
            // blocks.
            result.Value = x;
            this.ActivateTrigger();
        }
    }
}
