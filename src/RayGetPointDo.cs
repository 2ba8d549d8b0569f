/*
 * Finds a point along a Ray. On entry it reads the ray and a float distance, writes the point to
 * result and passes distance through. It then fires its default trigger and its custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetPoint", "UnityEngine/Ray", ParentName = "Ray Do")]
    [VisualLogicBlockDescription("Ray.GetPoint()\r\n\r\nInput parameters:\r\n - Ray Instance (Ray)\r\n - distance (Single)\r\n\r\nOutput parameters:\r\n - distance (Single)\r\n - result (Vector3)\r\n")]
    public class RayGetPointDo : LogicBlock
    {
		public Variable RayIn;
		public Variable distanceIn;
		public Variable distanceOut;
		public Variable result;
 
        public RayGetPointDo()
        {
		}
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
			UnityEngine.Ray instance = (UnityEngine.Ray)(RayIn.Value);
            // GetPoint returns origin + direction * distance. With origin (0, 0, 0), direction (0,
            // 0, 1) and distance 4, the result is (0, 0, 4); a negative distance gives a point
            // behind the origin.
            result.Value = instance.GetPoint((float) distanceIn.Value);

            distanceOut.Value = distanceIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();	
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
