/*
 * Wraps the two-argument AudioSource.BroadcastMessage, with a method name and a parameter, as a
 * visual logic block. In reads the AudioSource from its input. A missing instance fires 'Error'
 * with a message. Otherwise the named method is broadcast to the source's game object and all its
 * children, the inputs are mirrored to the outputs, and the success trigger fires.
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
    /// 
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioSource.BroadcastMessage()

Input parameters:
 - AudioSource Instance (AudioSource)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [Obsolete]
    public class AudioSourceBroadcastMessageDo1 : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioSourceIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable methodNameIn;
        public Obvobex.Elrivik.Runtime.Variable methodNameOut;
        public Obvobex.Elrivik.Runtime.Variable parameterIn;
        public Obvobex.Elrivik.Runtime.Variable parameterOut;
        public Obvobex.Elrivik.Runtime.Variable result;

        public AudioSourceBroadcastMessageDo1()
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
            // destroyed AudioSource, and all three take the error branch.
            UnityEngine.AudioSource x = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            if (x == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // The method name is cast, not converted: a non-string value throws
            // InvalidCastException before the broadcast. The parameter goes through as an object
            // unchanged.
            x.BroadcastMessage((System.String)this.methodNameIn.Value,
                               (System.Object)this.parameterIn.Value);
            // These copies run only after the call returns, so a throwing receiver leaves the
            // outputs as they were.
            this.methodNameOut.Value = this.methodNameIn.Value;
            this.parameterOut.Value = this.parameterIn.Value;

            // result holds the AudioSource itself, since BroadcastMessage returns nothing.
            result.Value = x;
            this.ActivateTrigger();
        }
    }
}
