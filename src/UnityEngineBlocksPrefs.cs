/*
 * Exposes UnityEngine.PlayerPrefs calls as visual logic blocks that read, write, test and delete
 * stored keys and flush them to disk. Each In casts its inputs, makes one PlayerPrefs call, echoes
 * key and value inputs to their Out variables, and stores any return value in result. Every block
 * except HasKey then fires the unnamed trigger followed by the custom triggers, while HasKey
 * branches on its bool to the unnamed trigger or FALSE. None catches exceptions, so an input that
 * fails its cast stops In before any trigger fires. Blocks sharing the GetInt, GetFloat or
 * GetString name differ in whether a default is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Types

	[VisualLogicBlock("SetInt", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.SetInt()\r\n\r\nInput parameters:\r\n - key (String)\r\n - value (Int32)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - value (Int32)\r\n")]
	public class PlayerPrefsSetIntDo : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		public Variable		valueIn;
		public Variable		valueOut;

		// Methods
	
		public PlayerPrefsSetIntDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Writes to PlayerPrefs in memory. The PlayerPrefsSaveDo block forces the write to
			// disk; otherwise Unity writes on a normal application quit.
			UnityEngine.PlayerPrefs.SetInt((string)keyIn.Value, (int)valueIn.Value);
			// Key and value pass through unchanged so a following Get block can reuse the same
			// key.
			keyOut.Value = keyIn.Value;
			valueOut.Value = valueIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Opts the block into custom triggers, which In fires after the unnamed trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("GetInt", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.GetInt()\r\n\r\nInput parameters:\r\n - key (String)\r\n - defaultValue (Int32)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - defaultValue (Int32)\r\n - result (Int32)\r\n")]
	public class PlayerPrefsGetIntDo : LogicBlock
	{
		/// <summary>
		/// Name to look up; it is copied to keyOut after the read.
		/// </summary>
		public Variable		keyIn;
		public Variable		keyOut;

		public Variable		defaultValueIn;
		/// <summary>
		/// Echo of the default, not of the result: it holds defaultValue even when a stored value
		/// was found.
		/// </summary>
		public Variable		defaultValueOut;

		public Variable		result;
		
		// Methods
	
		public PlayerPrefsGetIntDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Returns defaultValue when the key is absent. With no stored entry and defaultValue
			// 10, result is 10; once SetInt has stored 3 under that key, result is 3.
			result.Value = UnityEngine.PlayerPrefs.GetInt((string)keyIn.Value, (int)defaultValueIn.Value);
			keyOut.Value = keyIn.Value;
			defaultValueOut.Value = defaultValueIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("GetInt", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.GetInt()\r\n\r\nInput parameters:\r\n - key (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - result (Int32)\r\n")]
	public class PlayerPrefsGetIntDo1 : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		/// <summary>
		/// Holds the stored int, or 0 when the key is absent.
		/// </summary>
		public Variable		result;
		
		// Methods
	
		public PlayerPrefsGetIntDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This overload takes no default, so an absent key yields 0.
			result.Value = UnityEngine.PlayerPrefs.GetInt((string)keyIn.Value);
			keyOut.Value = keyIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("SetFloat", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.SetFloat()\r\n\r\nInput parameters:\r\n - key (String)\r\n - value (Single)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - value (Single)\r\n")]
	public class PlayerPrefsSetFloatDo : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		public Variable		valueIn;
		public Variable		valueOut;

		// Methods
	
		public PlayerPrefsSetFloatDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A value that cannot be cast to float throws here, so nothing is written and no
			// trigger fires.
			UnityEngine.PlayerPrefs.SetFloat((string)keyIn.Value, (float)valueIn.Value);
			keyOut.Value = keyIn.Value;
			// valueOut keeps the float as passed in; it is not read back from storage.
			valueOut.Value = valueIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("GetFloat", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.GetFloat()\r\n\r\nInput parameters:\r\n - key (String)\r\n - defaultValue (Single)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - defaultValue (Single)\r\n - result (Single)\r\n")]
	public class PlayerPrefsGetFloatDo : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		public Variable		defaultValueIn;
		public Variable		defaultValueOut;

		public Variable		result;
		
		// Methods
	
		public PlayerPrefsGetFloatDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Follows the same lookup rule as GetInt: the stored float is returned if the key
			// exists, otherwise defaultValue, so a missing key with defaultValue 0.5 gives 0.5.
			result.Value = UnityEngine.PlayerPrefs.GetFloat((string)keyIn.Value, (float)defaultValueIn.Value);
			keyOut.Value = keyIn.Value;
			defaultValueOut.Value = defaultValueIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("GetFloat", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.GetFloat()\r\n\r\nInput parameters:\r\n - key (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - result (Single)\r\n")]
	public class PlayerPrefsGetFloatDo1 : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		public Variable		result;
		
		// Methods
	
		public PlayerPrefsGetFloatDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// An absent key yields 0.
			result.Value = UnityEngine.PlayerPrefs.GetFloat((string)keyIn.Value);
			keyOut.Value = keyIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("SetString", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.SetString()\r\n\r\nInput parameters:\r\n - key (String)\r\n - value (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - value (String)\r\n")]
	public class PlayerPrefsSetStringDo : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		public Variable		valueIn;
		public Variable		valueOut;

		// Methods
	
		public PlayerPrefsSetStringDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Overwrites any earlier string stored under the same key.
			UnityEngine.PlayerPrefs.SetString((string)keyIn.Value, (string)valueIn.Value);
			keyOut.Value = keyIn.Value;
			valueOut.Value = valueIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("GetString", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.GetString()\r\n\r\nInput parameters:\r\n - key (String)\r\n - defaultValue (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - defaultValue (String)\r\n - result (String)\r\n")]
	public class PlayerPrefsGetStringDo : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		public Variable		defaultValueIn;
		public Variable		defaultValueOut;

		public Variable		result;
		
		// Methods
	
		public PlayerPrefsGetStringDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Returns defaultValue for an absent key, so a missing name with defaultValue Guest
			// gives Guest.
			result.Value = UnityEngine.PlayerPrefs.GetString((string)keyIn.Value, (string)defaultValueIn.Value);
			keyOut.Value = keyIn.Value;
			defaultValueOut.Value = defaultValueIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("GetString", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.GetString()\r\n\r\nInput parameters:\r\n - key (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - result (String)\r\n")]
	public class PlayerPrefsGetStringDo1 : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		public Variable		result;
		
		// Methods
	
		public PlayerPrefsGetStringDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// No default is supplied, so an absent key yields the library's own default string.
			result.Value = UnityEngine.PlayerPrefs.GetString((string)keyIn.Value);
			keyOut.Value = keyIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("HasKey", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.HasKey()\r\n\r\nInput parameters:\r\n - key (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n - result (Boolean)\r\n")]
	public class PlayerPrefsHasKeyDo : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		public Variable		result;
		
		// Methods
	
		public PlayerPrefsHasKeyDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			// Branch outputs take the place of Exit here, because In chooses one of two paths.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Reports whether the key exists at all, whichever of the three Set blocks stored it.
			result.Value = UnityEngine.PlayerPrefs.HasKey((string)keyIn.Value);
			keyOut.Value = keyIn.Value;

			// result is set before branching, so it holds the answer on both paths.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}

	[VisualLogicBlock("DeleteKey", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.DeleteKey()\r\n\r\nInput parameters:\r\n - key (String)\r\n\r\nOutput parameters:\r\n - key (String)\r\n")]
	public class PlayerPrefsDeleteKeyDo : LogicBlock
	{
		public Variable		keyIn;
		public Variable		keyOut;

		// Methods
	
		public PlayerPrefsDeleteKeyDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// No existence check comes before the delete; pair this block with HasKey if the flow
			// must differ for a missing key.
			UnityEngine.PlayerPrefs.DeleteKey((string)keyIn.Value);
			keyOut.Value = keyIn.Value;

			ActivateTrigger();
			// Fires after the delete, so a downstream HasKey on the same key takes the FALSE path.
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("DeleteAll", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.DeleteAll()\r\n\r\n")]
	public class PlayerPrefsDeleteAllDo : LogicBlock
	{
		// Methods
	
		public PlayerPrefsDeleteAllDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Clears every key, including ones written by other blocks, and has no inputs or
			// outputs to echo.
			UnityEngine.PlayerPrefs.DeleteAll();

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("Save", "UnityEngine/PlayerPrefs", ParentName="PlayerPrefs Do")]
	[VisualLogicBlockDescription("PlayerPrefs.Save()\r\n\r\n")]
	public class PlayerPrefsSaveDo : LogicBlock
	{
		// Methods
	
		public PlayerPrefsSaveDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Writes pending changes to disk now, so values set by earlier Set blocks survive an
			// abnormal exit.
			UnityEngine.PlayerPrefs.Save();

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

}
