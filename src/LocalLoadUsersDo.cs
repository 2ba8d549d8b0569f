/*
 * Requests user profiles for an array of user IDs from a Local, passing the array and a callback
 * to LoadUsers. It then echoes both inputs, puts the same Local on result, and fires the
 * no-argument trigger. A null or non-Local input sets errorMessage and fires Error without calling
 * LoadUsers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadUsers", "UnityEngine/Local", ParentName = "Local Do")]
	[VisualLogicBlockDescription(@"Local.LoadUsers()

Input parameters:
 - Local Instance (Local)
 - userIDs (String[])
 - callback (Action`1)

Output parameters:
 - userIDs (String[])
 - callback (Action<IUserProfile[]>)
")]
	public class LocalLoadUsersDo : LogicBlock
	{
		public Variable LocalIn;
		public Variable errorMessage;

		public Variable userIDsIn;
		public Variable userIDsOut;
		public Variable callbackIn;
		public Variable callbackOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			Local instance = LocalIn.Value as Local;
			if (instance == null)
			{
				errorMessage.Value = "Local Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The profiles are delivered only through the callback. The echoed userIDsOut refers
			// to the same array object passed in, not a copy.
			instance.LoadUsers((string[])userIDsIn.Value, (Action<IUserProfile[]>)callbackIn.Value);
			userIDsOut.Value = userIDsIn.Value;
			callbackOut.Value = callbackIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
