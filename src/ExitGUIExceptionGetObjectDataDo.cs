/*
 * Calls GetObjectData on an ExitGUIException with the supplied SerializationInfo and
 * StreamingContext, then passes both on as outputs and the instance as result. A missing instance
 * sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System.Runtime.Serialization;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("GetObjectData", "UnityEngine/ExitGUIException", ParentName="[Inherited] ExitGUIException Do")]
	[VisualLogicBlockDescriptionAttribute(
@"ExitGUIException.GetObjectData()

Input parameters:
 - ExitGUIException Instance (ExitGUIException)
 - info (SerializationInfo)
 - context (StreamingContext)

Output parameters:
 - info (SerializationInfo)
 - context (StreamingContext)
")]
	public class ExitGUIExceptionGetObjectDataDo : LogicBlock
	{
		public Variable ExitGUIExceptionIn;
		public Variable errorMessage;
		public Variable infoIn;
		public Variable infoOut;
		public Variable contextIn;
		public Variable contextOut;
		public Variable result;
		
		public ExitGUIExceptionGetObjectDataDo()
		{
		}
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger()]
		public void In()
		{
			ExitGUIException ExitGUIExceptionVar = ExitGUIExceptionIn.Value as ExitGUIException;
			if(ExitGUIExceptionVar==null)
			{
				errorMessage.Value="ExitGUIException Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Only the instance is checked here. contextIn must hold a boxed StreamingContext,
			// since unboxing anything else, null included, throws. The exception's data is added
			// to the SerializationInfo passed in.
			ExitGUIExceptionVar.GetObjectData((SerializationInfo)(infoIn.Value),(StreamingContext)(contextIn.Value));
			// infoOut receives the same SerializationInfo object, so later blocks see what
			// GetObjectData added to it.
			infoOut.Value = infoIn.Value;
			contextOut.Value = contextIn.Value;
			result.Value = ExitGUIExceptionVar;
			ActivateTrigger();
		}
	}
}
