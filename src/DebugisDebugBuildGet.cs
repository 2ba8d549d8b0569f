/*
 * Exposes Debug.isDebugBuild as a variable whose value is fetched through a get callback instead
 * of being stored.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return isDebugBuild (Boolean) property of Debug")]
	[VisualLogicBlockAttribute("isDebugBuild", "UnityEngine/Debug", ParentName = "Debug Get")]
	public class DebugisDebugBuildGet : LogicBlock
	{
		
		/// <summary>
		/// The callback is bound by its method name as a string, so renaming
		/// isDebugBuildOut_onGetValue breaks the link without a compile error.
		/// </summary>
		[ParameterEventsAttribute(OnGetValueDelegate = "isDebugBuildOut_onGetValue")]
		public Variable isDebugBuild;
		
		public void isDebugBuildOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Debug.isDebugBuild;
		}
	}
}
