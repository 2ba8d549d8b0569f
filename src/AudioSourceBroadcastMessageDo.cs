/*
 * Wraps AudioSource.BroadcastMessage, with a method name, a parameter and SendMessageOptions, as a
 * visual logic block. The In entry reads the AudioSource from its input variable. A missing
 * instance is reported through errorMessage and the 'Error' trigger. Otherwise BroadcastMessage
 * runs the named method on matching components of the source's game object and of all its
 * children. The block then copies each input to its output and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;

    /// <summary>
    /// AudioSource.BroadcastMessage()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    ///  - methodName (String)
    ///  - parameter (Object)
    ///  - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///  - options (SendMessageOptions)
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioSource.BroadcastMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    public class AudioSourceBroadcastMessageDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioSourceIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable parameterIn;
        public Obvobex.Elrivik.Runtime.Variable parameterOut;
        public Obvobex.Elrivik.Runtime.Variable optionsIn;
        public Obvobex.Elrivik.Runtime.Variable optionsOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public AudioSourceBroadcastMessageDo()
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
            // The as cast gives null both for an empty variable and for a value of another type,
            // so both reach the error branch. Unity's overloaded == also treats a destroyed
            // AudioSource as null.
            UnityEngine.AudioSource x = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            if (x == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The options value is unboxed as int and then cast, so any integer becomes an options
            // value without a range check: 1 gives DontRequireReceiver. The method name is cast,
            // not converted, so a non-string value throws before anything is broadcast.
            x.BroadcastMessage((System.String)this.methodNameIn.Value,
                               (System.Object)this.parameterIn.Value,
                               (UnityEngine.SendMessageOptions)(int)this.optionsIn.Value);
            // The outputs are copied only after the broadcast returns, so if the call throws they
            // keep their earlier values and no trigger fires.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.parameterOut.Value = this.parameterIn.Value;
            this.optionsOut.Value = this.optionsIn.Value;

            // BroadcastMessage returns nothing, so result receives the AudioSource itself for
            // later blocks to reuse.
            result.Value = x;
            this.ActivateTrigger();
        }
    }
}
