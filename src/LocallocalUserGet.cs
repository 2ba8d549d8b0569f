/*
 * Reads the localUser property of a Local and writes it to localuserOut before firing the
 * no-argument trigger. When the input is missing or not a Local, the else branch writes "Local is
 * NULL" to errorMessage and fires Error. That message differs from the "Local Instance is NULL"
 * text used by the Do blocks.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("localUser", "UnityEngine/Local", ParentName = "Local Get")]
	[VisualLogicBlockDescription("Return localUser (ILocalUser) property of Local")]
	public class LocallocalUserGet : LogicBlock 
	{	
		public Variable LocalIn;
		public Variable localuserOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");		
		}

		[EntryTrigger]
		public void In() 
		{
			Local instance = LocalIn.Value as Local;
			if (instance != null)
			{
				localuserOut.Value = instance.localUser;
				ActivateTrigger();			
			}
			else
			{
				errorMessage.Value = "Local is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
