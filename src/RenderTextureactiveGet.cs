/*
 * Exposes the static RenderTexture.active as a value that is computed on each read, with no
 * triggers and no entry point.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("active","UnityEngine/RenderTexture", ParentName="RenderTexture Get"),
	 VisualLogicBlockDescription("Return active (RenderTexture) property of RenderTexture"),
	]
	public class RenderTextureactiveGet : LogicBlock
	{
		/// <summary>
		/// The attribute names the handler by a string, so that string and the method name must
		/// stay matching.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate="activeOut_onGetValue")]
		public Variable active;
		public RenderTextureactiveGet ()
		{
		}
		public void activeOut_onGetValue (VariableEventArgs args)
		{
			args.variableValue = RenderTexture.active;
		}
	}
}
