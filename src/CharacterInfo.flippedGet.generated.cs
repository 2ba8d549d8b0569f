/*
 * Reads the flipped flag of a CharacterInfo struct lazily: flippedOut carries no stored value, and
 * no trigger drives this block.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return flipped (Boolean) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("flipped", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return flipped (Boolean) field of CharacterInfo")]
	public class CharacterInfoflippedGet  : LogicBlock
	{
		public Variable CharacterInfoIn;

		[ParameterEventsAttribute(OnGetValueDelegate  = "flippedOutOut_onGetValue")]
		public Variable flippedOut;		
		/// <summary>
		/// Called on each read of flippedOut, so it follows CharacterInfoIn's current value; an
		/// empty or wrong-typed input makes the cast throw.
		/// </summary>
		public void flippedOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).flipped;
		}			

	}
}
