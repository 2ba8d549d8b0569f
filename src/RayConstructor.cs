/*
 * Builds a Ray from an origin and a direction vector, writes it to result, passes both inputs
 * through and fires Exit. If a cast fails, it writes a fixed message to errorMessage and fires
 * Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Ray Constructor\r\n\r\nInput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n\r\nOutput parameters:\r\n - origin (Vector3)\r\n - direction (Vector3)\r\n - result (Instance of Ray)\r\n - errorMessage (String)\r\n")]
    [VisualLogicBlock("Instance", "UnityEngine/Ray", ParentName = "Ray Create")]
    public class RayConstructor : LogicBlock
    {
		public Variable originIn;
		public Variable originOut;
		public Variable directionIn;
		public Variable directionOut;
		public Variable result;
		public Variable errorMessage;
 
        public RayConstructor()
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
                // Unity's Ray constructor normalizes the direction, so (0, 0, 5) is stored as (0,
                // 0, 1), while directionOut still holds the input as given.
                result.Value = new UnityEngine.Ray(
					(UnityEngine.Vector3) originIn.Value,
					(UnityEngine.Vector3) directionIn.Value
				);
				


				originOut.Value = originIn.Value;
				directionOut.Value = directionIn.Value;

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
