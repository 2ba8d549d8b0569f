/*
 * Supplies Input.mousePosition on every read of the mousePosition variable, through the getter
 * named in its attribute, and registers no triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("mousePosition", "UnityEngine/Input", ParentName="Input Get")]
    [VisualLogicBlockDescription(@"Return mousePosition (Vector3) property of Input")]
    public class InputmousePositionGet
        : LogicBlock
    {
        [ParameterEventsAttribute(OnGetValueDelegate="mousePositionOut_onGetValue")]
        public Variable mousePosition;
        
        
		public InputmousePositionGet()
        {
        }
        
        public void mousePositionOut_onGetValue(VariableEventArgs args)
        {
            // Gives the mouse position in pixel coordinates; boxing copies the Vector3, so a
            // stored value does not follow the mouse.
            args.variableValue = Input.mousePosition;
        }
    }
}
