/*
 * Builds a UnityEngine.SocialPlatforms.Range from an int start and an int count, writes it to
 * result, passes both inputs through and fires Exit. If the inputs cannot be cast to int, it
 * writes a fixed message to errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Range Constructor\r\n\r\nInput parameters:\r\n - fromValue (Int32)\r\n - valueCount (Int32)\r\n\r\nOutput parameters:\r\n - fromValue (Int32)\r\n - valueCount (Int32)\r\n - result (Instance of Range)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/Range", ParentName = "Range Create")]
    public class RangeConstructor : LogicBlock
    {
		public Variable fromValueIn;
		public Variable fromValueOut;
		public Variable valueCountIn;
		public Variable valueCountOut;
		public Variable result;
		public Variable errorMessage;
 
        public RangeConstructor()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            try
            {
                // The casts are evaluated before the assignment, so a failing cast leaves result
                // and both pass-through outputs unchanged when Error fires.
                result.Value = new UnityEngine.SocialPlatforms.Range(
					(int) fromValueIn.Value,
					(int) valueCountIn.Value
				);
				


				fromValueOut.Value = fromValueIn.Value;
				valueCountOut.Value = valueCountIn.Value;

                ActivateTrigger();
            }
			catch
			{
                errorMessage.Value = "Object creation error!";
                ActivateTrigger("Error");
			}
        }
    }
}
