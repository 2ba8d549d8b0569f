/*
 * Assigns materialIn to a Font's material and passes the same Font on through FontOut. A null or
 * destroyed Font sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Sets material (Material) property of Font")]
	[VisualLogicBlockAttribute("material", "UnityEngine/Font", ParentName="Font Set")]
	public class FontmaterialSet : LogicBlock
	{
		public Variable FontIn;
		public Variable materialIn;
		public Variable FontOut;
		public Variable errorMessage;
		
		public FontmaterialSet()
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
			bool check = true;
			Font FontVar = FontIn.Value as Font;
			bool bIsNotNull = FontVar != null;
			if(bIsNotNull==false)
			{
				errorMessage.Value="Font is NULL";
				ActivateTrigger("Error");
			}
			else if(bIsNotNull==check)
			{
				// The cast accepts null or any Material. Any other type throws
				// InvalidCastException before FontOut is set, so no trigger fires.
				FontVar.material = (Material) (materialIn.Value);
				FontOut.Value = FontVar;
				ActivateTrigger();
			}
		}
	}
}
