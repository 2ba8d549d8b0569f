/*
 * Reads the width (Single) field of a CharacterInfo struct when widthOut is read, through the
 * handler below; the block keeps no value and has no triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return width (Single) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("width", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return width (Single) field of CharacterInfo")]
	public class CharacterInfowidthGet  : LogicBlock
	{
		public Variable CharacterInfoIn;

		[ParameterEventsAttribute(OnGetValueDelegate  = "widthOutOut_onGetValue")]
		public Variable widthOut;		
		public void widthOutOut_onGetValue(VariableEventArgs args)
		{
			// Runs on every read of widthOut, following CharacterInfoIn's current value; an empty
			// or wrong-typed input makes the cast throw.
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).width;
		}			

	}
}
