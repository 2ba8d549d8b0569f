/*
 * Supplies Input.gyro, the device Gyroscope, whenever the gyro variable is read. That object is
 * what the Gyroscope Get and Set blocks take as GyroscopeIn.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gyro", "UnityEngine/Input", ParentName="Input Get")]
    [VisualLogicBlockDescription(@"Return gyro (Gyroscope) property of Input")]
    public class InputgyroGet
        : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate="gyroOut_onGetValue")]
        public Variable gyro;
        
        
		public InputgyroGet()
        {
        }
        
        public void gyroOut_onGetValue(VariableEventArgs args)
        {
            // Read fresh on every access, with no trigger involved.
            args.variableValue = Input.gyro;
        }
    }
}
