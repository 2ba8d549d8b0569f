/*
 * Reads the uv Rect of a CharacterInfo struct each time uvOut is read, through the handler below;
 * the block stores nothing and has no triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return uv (Rect) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("uv", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return uv (Rect) field of CharacterInfo")]
	public class CharacterInfouvGet  : LogicBlock
	{
		public Variable CharacterInfoIn;

		[ParameterEventsAttribute(OnGetValueDelegate  = "uvOutOut_onGetValue")]
		public Variable uvOut;		
		public void uvOutOut_onGetValue(VariableEventArgs args)
		{
			// Rect is a struct, so each read hands out its own boxed copy; an empty or wrong-typed
			// input makes the cast throw.
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).uv;
		}			

	}
}
