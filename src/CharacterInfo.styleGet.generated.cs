/*
 * Reads the FontStyle style field of a CharacterInfo struct on demand; the handler below fills
 * styleOut whenever it is read, and no trigger runs the block.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return style (FontStyle) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("style", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return style (FontStyle) field of CharacterInfo")]
	public class CharacterInfostyleGet  : LogicBlock
	{
		public Variable CharacterInfoIn;

		[ParameterEventsAttribute(OnGetValueDelegate  = "styleOutOut_onGetValue")]
		public Variable styleOut;		
		public void styleOutOut_onGetValue(VariableEventArgs args)
		{
			// The enum value is boxed into args.variableValue; an empty or non-CharacterInfo input
			// makes the cast throw instead of giving a default.
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).style;
		}			

	}
}
