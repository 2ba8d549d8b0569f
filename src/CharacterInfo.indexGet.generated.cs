/*
 * Reads the Int32 index field of a CharacterInfo struct on demand; indexOut holds no stored value
 * and the block has no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return index (Int32) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("index", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return index (Int32) field of CharacterInfo")]
	public class CharacterInfoindexGet  : LogicBlock
	{
		public Variable CharacterInfoIn;

		[ParameterEventsAttribute(OnGetValueDelegate  = "indexOutOut_onGetValue")]
		public Variable indexOut;		
		/// <summary>
		/// Runs whenever indexOut is read, so the result tracks CharacterInfoIn; an empty or
		/// wrong-typed input makes the cast throw.
		/// </summary>
		public void indexOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).index;
		}			

	}
}
