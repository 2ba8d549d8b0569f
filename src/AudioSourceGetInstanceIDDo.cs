/*
 * Exposes AudioSource.GetInstanceID as a visual logic block. The In entry reads an AudioSource
 * from its input and fires 'Error' with a message when it is missing. Otherwise it stores the
 * instance's integer ID in result and fires the success trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;

    /// <summary>
    /// AudioSource.GetInstanceID()
    /// 
    /// Input parameters:
    ///  - AudioSource Instance (AudioSource)
    /// 
    /// Output parameters:
    ///  - result (Int32)
    /// </summary>
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("GetInstanceID", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription(@"AudioSource.GetInstanceID()

Input parameters:
 - AudioSource Instance (AudioSource)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class AudioSourceGetInstanceIDDo : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioSourceIn;
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public Obvobex.Elrivik.Runtime.Variable result;

        public AudioSourceGetInstanceIDDo()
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
            // The as cast turns an empty variable, a value of another type or a destroyed
            // AudioSource into null, and each of these takes the error branch.
            UnityEngine.AudioSource x = this.AudioSourceIn.Value as UnityEngine.AudioSource;

            if (x == null)
            {
                this.errorMessage.Value = "AudioSource Instance is NULL";
                this.ActivateTrigger("Error");
                return;
            }

            // Unlike the message blocks, result holds a boxed int here, not the AudioSource, so
            // downstream consumers must read it as a number.
            result.Value = x.GetInstanceID();
            this.ActivateTrigger();
        }
    }
}
