/*
 * Reads the size field of a CharacterInfo struct whenever sizeOut is read; the value comes from a
 * handler rather than a trigger, and nothing is cached.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return size (Int32) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("size", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return size (Int32) field of CharacterInfo")]
	public class CharacterInfosizeGet  : LogicBlock
	{
		public Variable CharacterInfoIn;

		[ParameterEventsAttribute(OnGetValueDelegate  = "sizeOutOut_onGetValue")]
		public Variable sizeOut;		
		/// <summary>
		/// The attribute above names this method by string, so the two names must stay in step; an
		/// empty or wrong-typed input makes the cast throw.
		/// </summary>
		public void sizeOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).size;
		}			

	}
}
