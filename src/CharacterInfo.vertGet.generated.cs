/*
 * Reads the vert Rect of a CharacterInfo struct on demand: the handler below runs when vertOut is
 * read, so nothing is stored and no trigger is needed.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Debug.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return vert (Rect) field of CharacterInfo
	/// </summary> 
	[VisualLogicBlockAttribute("vert", "UnityEngine/CharacterInfo", ParentName = "CharacterInfo Get")]
	[VisualLogicBlockDescriptionAttribute("Return vert (Rect) field of CharacterInfo")]
	public class CharacterInfovertGet  : LogicBlock
	{
		public Variable CharacterInfoIn;

		[ParameterEventsAttribute(OnGetValueDelegate  = "vertOutOut_onGetValue")]
		public Variable vertOut;		
		/// <summary>
		/// Each call re-reads CharacterInfoIn, so a later change to the input shows on the next
		/// read; an empty or wrong-typed input makes the cast throw.
		/// </summary>
		public void vertOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((CharacterInfo)CharacterInfoIn.Value).vert;
		}			

	}
}
