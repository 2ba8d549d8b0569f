/*
 * Wraps the static UnityEngine.Application API as visual logic blocks, which the attributes group
 * under Application Get, Application Set and Application Do. Get blocks expose one Variable whose
 * value is produced on demand: the ParameterEvents attribute names a handler, and that handler
 * writes the live Application property into args.variableValue, so nothing is cached between
 * reads. Set and Do blocks register an Exit output trigger in OnInitializeDefaultData and do their
 * work in the [EntryTrigger] method In. In reads the input Variables, calls Unity, writes any
 * outputs and only then calls ActivateTrigger followed by ActivateCustomTriggers. Every Set and Do
 * block returns true from GetUseCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Read-only block: the value is fetched from Unity each time the handler runs, and this file
	/// has no Set block for it.
	/// </summary>
	[VisualLogicBlock("isWebPlayer", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return isWebPlayer (Boolean) property of Application")]
	public class ApplicationisWebPlayerGet : LogicBlock
	{
		/// <summary>
		/// The OnGetValueDelegate string must match the handler's method name exactly; it is a
		/// plain string, so renaming the method still compiles but leaves the attribute naming a
		/// method that no longer exists.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "isWebPlayerOut_onGetValue")]
		public Variable isWebPlayer;
		
		public ApplicationisWebPlayerGet() : base() {}
		/// <summary>
		/// Runs whenever the output is read and assigns the current bool from Unity, so two reads
		/// can differ if the application state changed in between.
		/// </summary>
		public void isWebPlayerOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Application.isWebPlayer;
		}
	}
	
	[VisualLogicBlock("platform", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return platform (RuntimePlatform) property of Application")]
	public class ApplicationplatformGet : LogicBlock
	{
		/// <summary>
		/// Same string-to-method pairing as the other Get blocks; keep it in step with the handler
		/// name.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "platformOut_onGetValue")]
		public Variable platform;
		
		public ApplicationplatformGet() : base() {}
		/// <summary>
		/// Stores the RuntimePlatform enum value itself, not its name or number, so consumers
		/// compare against enum members.
		/// </summary>
		public void platformOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Application.platform;
		}
	}
	
	/// <summary>
	/// Read half of runInBackground; the matching Set block follows, and a read after a Set returns
	/// whatever Unity now reports.
	/// </summary>
	[VisualLogicBlock("runInBackground", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return runInBackground (Boolean) property of Application")]
	public class ApplicationrunInBackgroundGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "runInBackgroundOut_onGetValue")]
		public Variable runInBackground;
		
		public ApplicationrunInBackgroundGet() : base() {}
		public void runInBackgroundOut_onGetValue(VariableEventArgs args)
		{
			// No local copy is kept; the property is read at the moment the output is requested.
			args.variableValue = UnityEngine.Application.runInBackground;
		}
	}

	/// <summary>
	/// Write half of runInBackground: nothing happens until the entry trigger In is activated.
	/// </summary>
	[VisualLogicBlock("runInBackground", "UnityEngine/Application", ParentName = "Application Set")]
	[VisualLogicBlockDescription("Sets runInBackground (Boolean) property of Application")]
	public class ApplicationrunInBackgroundSet : LogicBlock
	{
		/// <summary>
		/// Input read only inside In; nothing here validates it beforehand or supplies a default.
		/// </summary>
		public Variable runInBackground;

        public ApplicationrunInBackgroundSet() : base() { }
		/// <summary>
		/// Exit is the only trigger this block registers itself.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast runs before either trigger call, so if the Variable's value cannot be cast
			// to Boolean the exception stops In and no downstream block is triggered.
			UnityEngine.Application.runInBackground = (Boolean)runInBackground.Value;

			// Triggers fire only after the assignment, so blocks connected to Exit already see the
			// new setting.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returns true unconditionally, as every Set and Do block in this file does.
		/// </summary>
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// This block and the three path blocks after it (streamingAssetsPath, persistentDataPath,
	/// temporaryCachePath) follow the same on-demand pattern, each returning the string Unity
	/// reports at the moment of the read.
	/// </summary>
	[VisualLogicBlock("dataPath", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return dataPath (String) property of Application")]
	public class ApplicationdataPathGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "dataPathOut_onGetValue")]
		public Variable dataPath;
		
		public ApplicationdataPathGet() : base() {}
		public void dataPathOut_onGetValue(VariableEventArgs args)
		{
			// The string goes out unchanged; no separator is appended or normalized here.
			args.variableValue = UnityEngine.Application.dataPath;
		}
	}
	
	[VisualLogicBlock("streamingAssetsPath", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return streamingAssetsPath (String) property of Application")]
	public class ApplicationstreamingAssetsPathGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "streamingAssetsPathOut_onGetValue")]
		public Variable streamingAssetsPath;
		
		public ApplicationstreamingAssetsPathGet() : base() {}
		public void streamingAssetsPathOut_onGetValue(VariableEventArgs args)
		{
			// Same on-demand read as dataPath; nothing is combined with other paths in this block.
			args.variableValue = UnityEngine.Application.streamingAssetsPath;
		}
	}
	
	[VisualLogicBlock("persistentDataPath", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return persistentDataPath (String) property of Application")]
	public class ApplicationpersistentDataPathGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "persistentDataPathOut_onGetValue")]
		public Variable persistentDataPath;
		
		public ApplicationpersistentDataPathGet() : base() {}
		public void persistentDataPathOut_onGetValue(VariableEventArgs args)
		{
			// Read each time the output is requested, so no earlier value is kept in the block.
			args.variableValue = UnityEngine.Application.persistentDataPath;
		}
	}
	
	[VisualLogicBlock("temporaryCachePath", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return temporaryCachePath (String) property of Application")]
	public class ApplicationtemporaryCachePathGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "temporaryCachePathOut_onGetValue")]
		public Variable temporaryCachePath;
		
		public ApplicationtemporaryCachePathGet() : base() {}
		public void temporaryCachePathOut_onGetValue(VariableEventArgs args)
		{
			// Returned as Unity reports it, with no check that the folder exists.
			args.variableValue = UnityEngine.Application.temporaryCachePath;
		}
	}
	
	/// <summary>
	/// Returns Application.srcValue as a string under the same on-demand pattern.
	/// </summary>
	[VisualLogicBlock("srcValue", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return srcValue (String) property of Application")]
	public class ApplicationsrcValueGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "srcValueOut_onGetValue")]
		public Variable srcValue;
		
		public ApplicationsrcValueGet() : base() {}
		public void srcValueOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = UnityEngine.Application.srcValue;
		}
	}
	
	[VisualLogicBlock("absoluteURL", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return absoluteURL (String) property of Application")]
	public class ApplicationabsoluteURLGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "absoluteURLOut_onGetValue")]
		public Variable absoluteURL;
		
		public ApplicationabsoluteURLGet() : base() {}
		public void absoluteURLOut_onGetValue(VariableEventArgs args)
		{
			// Same pattern; the string is passed through unparsed.
			args.variableValue = UnityEngine.Application.absoluteURL;
		}
	}
	
	[VisualLogicBlock("unityVersion", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return unityVersion (String) property of Application")]
	public class ApplicationunityVersionGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "unityVersionOut_onGetValue")]
		public Variable unityVersion;
		
		public ApplicationunityVersionGet() : base() {}
		public void unityVersionOut_onGetValue(VariableEventArgs args)
		{
			// Read each time, like every Get handler in this file.
			args.variableValue = UnityEngine.Application.unityVersion;
		}
	}
	
	[VisualLogicBlock("webSecurityEnabled", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return webSecurityEnabled (Boolean) property of Application")]
	public class ApplicationwebSecurityEnabledGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "webSecurityEnabledOut_onGetValue")]
		public Variable webSecurityEnabled;
		
		public ApplicationwebSecurityEnabledGet() : base() {}
		public void webSecurityEnabledOut_onGetValue(VariableEventArgs args)
		{
			// Boolean read on demand; the host URL block below is a separate read and does not
			// depend on this one.
			args.variableValue = UnityEngine.Application.webSecurityEnabled;
		}
	}
	
	[VisualLogicBlock("webSecurityHostUrl", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return webSecurityHostUrl (String) property of Application")]
	public class ApplicationwebSecurityHostUrlGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "webSecurityHostUrlOut_onGetValue")]
		public Variable webSecurityHostUrl;
		
		public ApplicationwebSecurityHostUrlGet() : base() {}
		public void webSecurityHostUrlOut_onGetValue(VariableEventArgs args)
		{
			// String read on demand and passed through unchanged.
			args.variableValue = UnityEngine.Application.webSecurityHostUrl;
		}
	}
	
	/// <summary>
	/// Read half of targetFrameRate; the Set block follows and writes the same property.
	/// </summary>
	[VisualLogicBlock("targetFrameRate", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return targetFrameRate (Int32) property of Application")]
	public class ApplicationtargetFrameRateGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "targetFrameRateOut_onGetValue")]
		public Variable targetFrameRate;
		
		public ApplicationtargetFrameRateGet() : base() {}
		public void targetFrameRateOut_onGetValue(VariableEventArgs args)
		{
			// Unity's Int32 goes out as is, so any special values Unity uses for this property
			// reach the graph unchanged.
			args.variableValue = UnityEngine.Application.targetFrameRate;
		}
	}
	
	[VisualLogicBlock("targetFrameRate", "UnityEngine/Application", ParentName = "Application Set")]
	[VisualLogicBlockDescription("Sets targetFrameRate (Int32) property of Application")]
	public class ApplicationtargetFrameRateSet : LogicBlock
	{
		/// <summary>
		/// Expected to hold an integer frame rate; it is read only when In fires.
		/// </summary>
		public Variable targetFrameRate;

        public ApplicationtargetFrameRateSet() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The number is passed to Unity unchanged with no range check here, so for example 0
			// or a negative value goes straight through; a value that cannot be cast to Int32
			// throws before any trigger fires.
			UnityEngine.Application.targetFrameRate = (Int32)targetFrameRate.Value;

			// Exit fires after the property is written, so anything downstream sees the new
			// target.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Returns the SystemLanguage enum value rather than a language name string.
	/// </summary>
	[VisualLogicBlock("systemLanguage", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return systemLanguage (SystemLanguage) property of Application")]
	public class ApplicationsystemLanguageGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "systemLanguageOut_onGetValue")]
		public Variable systemLanguage;
		
		public ApplicationsystemLanguageGet() : base() {}
		public void systemLanguageOut_onGetValue(VariableEventArgs args)
		{
			// Re-read on every request, so a later read can return a different language than an
			// earlier one.
			args.variableValue = UnityEngine.Application.systemLanguage;
		}
	}
	
	/// <summary>
	/// Read half of backgroundLoadingPriority; the value out is the UnityEngine.ThreadPriority
	/// enum, not an integer.
	/// </summary>
	[VisualLogicBlock("backgroundLoadingPriority", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return backgroundLoadingPriority (ThreadPriority) property of Application")]
	public class ApplicationbackgroundLoadingPriorityGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "backgroundLoadingPriorityOut_onGetValue")]
		public Variable backgroundLoadingPriority;
		
		public ApplicationbackgroundLoadingPriorityGet() : base() {}
		public void backgroundLoadingPriorityOut_onGetValue(VariableEventArgs args)
		{
			// Returned as the enum, while the Set block below expects an integer; a graph copying
			// one into the other should bear that difference in mind.
			args.variableValue = UnityEngine.Application.backgroundLoadingPriority;
		}
	}

	[VisualLogicBlock("backgroundLoadingPriority", "UnityEngine/Application", ParentName = "Application Set")]
	[VisualLogicBlockDescription("Sets backgroundLoadingPriority (ThreadPriority) property of Application")]
	public class ApplicationbackgroundLoadingPrioritySet : LogicBlock
	{
		/// <summary>
		/// Read only in In and cast through Int32, so it should carry a number.
		/// </summary>
		public Variable backgroundLoadingPriority;

        public ApplicationbackgroundLoadingPrioritySet() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Two-step cast: the value is first cast to Int32, then converted to the enum; for
			// example a Variable holding 2 becomes (ThreadPriority)2, and an enum conversion from
			// an integer does not check that the number names a defined member.
			UnityEngine.Application.backgroundLoadingPriority = (UnityEngine.ThreadPriority)(Int32)backgroundLoadingPriority.Value;

			// Triggers fire only after the priority has been written.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Returns the NetworkReachability enum value current at the moment of the read.
	/// </summary>
	[VisualLogicBlock("internetReachability", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return internetReachability (NetworkReachability) property of Application")]
	public class ApplicationinternetReachabilityGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "internetReachabilityOut_onGetValue")]
		public Variable internetReachability;
		
		public ApplicationinternetReachabilityGet() : base() {}
		public void internetReachabilityOut_onGetValue(VariableEventArgs args)
		{
			// No caching: each read queries Unity again, so the result can change between reads.
			args.variableValue = UnityEngine.Application.internetReachability;
		}
	}
	
	/// <summary>
	/// Boolean read on demand, same pattern as the other Get blocks.
	/// </summary>
	[VisualLogicBlock("genuine", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return genuine (Boolean) property of Application")]
	public class ApplicationgenuineGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "genuineOut_onGetValue")]
		public Variable genuine;
		
		public ApplicationgenuineGet() : base() {}
		public void genuineOut_onGetValue(VariableEventArgs args)
		{
			// Passed through without interpretation.
			args.variableValue = UnityEngine.Application.genuine;
		}
	}
	
	/// <summary>
	/// Same pattern; this block and the genuine block are independent reads, and neither calls the
	/// other.
	/// </summary>
	[VisualLogicBlock("genuineCheckAvailable", "UnityEngine/Application", ParentName = "Application Get")]
	[VisualLogicBlockDescription("Return genuineCheckAvailable (Boolean) property of Application")]
	public class ApplicationgenuineCheckAvailableGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "genuineCheckAvailableOut_onGetValue")]
		public Variable genuineCheckAvailable;
		
		public ApplicationgenuineCheckAvailableGet() : base() {}
		public void genuineCheckAvailableOut_onGetValue(VariableEventArgs args)
		{
			// Read on every request like the other Get handlers.
			args.variableValue = UnityEngine.Application.genuineCheckAvailable;
		}
	}
	
	
	
	// ----------------------------- DO ------------------------------------
	
	[VisualLogicBlock("Quit", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.Quit()

")]
	public class ApplicationQuitDo : LogicBlock
	{
		/// <summary>
		/// Takes no input or output Variables; the block only forwards control after the call.
		/// </summary>
		public ApplicationQuitDo() : base() {}
		public override void OnInitializeDefaultData()
		{
			// Registers Exit like the other Do blocks even though Quit is the last call in the
			// chain.
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// After Quit returns, the Exit and custom triggers are still activated, so anything
			// wired to Exit runs within the same call to In.
			UnityEngine.Application.Quit();

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	[VisualLogicBlock("CancelQuit", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.CancelQuit()

")]
	public class ApplicationCancelQuitDo : LogicBlock
	{
		/// <summary>
		/// Parameterless Do block with the same control flow as the Quit block.
		/// </summary>
		public ApplicationCancelQuitDo() : base() {}
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Triggers are activated right after this call.
			UnityEngine.Application.CancelQuit();

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Index-based LoadLevel; the String-based block below shares the same display name.
	/// </summary>
	[VisualLogicBlock("LoadLevel", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevel()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
")]
	public class ApplicationLoadLevelDo : LogicBlock
	{
		/// <summary>
		/// Index passed to Unity, cast to Int32 when In fires.
		/// </summary>
		public Variable indexIn;
		/// <summary>
		/// Pass-through output that receives the same value as indexIn once the load call has
		/// returned, so later blocks can reuse the index without wiring back to the source.
		/// </summary>
		public Variable indexOut;
		
        public ApplicationLoadLevelDo() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Application.LoadLevel((Int32)indexIn.Value);
			// Copied after the call, so if LoadLevel throws, indexOut keeps its previous value and
			// no trigger fires.
			indexOut.Value = indexIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Shares the display name LoadLevel with the index-based block above; it takes a String name
	/// instead of an Int32 index, and the class names, not the attribute, keep the two apart.
	/// </summary>
	[VisualLogicBlock("LoadLevel", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevel()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
")]
	public class ApplicationLoadLevelDo1 : LogicBlock
	{
		public Variable nameIn;
		public Variable nameOut;
		
        public ApplicationLoadLevelDo1() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The name is cast to String and handed to Unity; this block does not check that it is
			// non-empty.
			UnityEngine.Application.LoadLevel((String)nameIn.Value);
			// Pass-through copy made only after the load call returns.
			nameOut.Value = nameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Async index-based load; the call returns an AsyncOperation instead of waiting for the level.
	/// </summary>
	[VisualLogicBlock("LoadLevelAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAsync()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
 - result (AsyncOperation)
")]
	public class ApplicationLoadLevelAsyncDo : LogicBlock
	{
		public Variable indexIn;
		public Variable indexOut;
		/// <summary>
		/// Receives the AsyncOperation from Unity; Exit fires right after the call returns, not
		/// when loading finishes, so downstream blocks must poll this object to know when the level
		/// is ready.
		/// </summary>
		public Variable result;
		
        public ApplicationLoadLevelAsyncDo() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// result is written before indexOut, and both are written before any trigger fires.
			result.Value = UnityEngine.Application.LoadLevelAsync((Int32)indexIn.Value);
			indexOut.Value = indexIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// String-named variant of the async load, with the same outputs and order as the index-based
	/// one.
	/// </summary>
	[VisualLogicBlock("LoadLevelAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAsync()

Input parameters:
 - levelName (String)

Output parameters:
 - levelName (String)
 - result (AsyncOperation)
")]
	public class ApplicationLoadLevelAsyncDo1 : LogicBlock
	{
		public Variable levelNameIn;
		public Variable levelNameOut;
		public Variable result;
		
        public ApplicationLoadLevelAsyncDo1() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The returned AsyncOperation is stored as is; nothing here waits on it or checks for
			// a null result.
			result.Value = UnityEngine.Application.LoadLevelAsync((String)levelNameIn.Value);
			levelNameOut.Value = levelNameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Additive async load: the new level's objects are added alongside the current scene's objects
	/// instead of replacing them.
	/// </summary>
	[VisualLogicBlock("LoadLevelAdditiveAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAdditiveAsync()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
 - result (AsyncOperation)
")]
	public class ApplicationLoadLevelAdditiveAsyncDo : LogicBlock
	{
		public Variable indexIn;
		public Variable indexOut;
		public Variable result;
		
        public ApplicationLoadLevelAdditiveAsyncDo() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// result holds the pending operation; indexOut mirrors the input after the call.
			result.Value = UnityEngine.Application.LoadLevelAdditiveAsync((Int32)indexIn.Value);
			indexOut.Value = indexIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Name-based additive async load, ordered like the other async blocks: result, then the
	/// pass-through, then triggers.
	/// </summary>
	[VisualLogicBlock("LoadLevelAdditiveAsync", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAdditiveAsync()

Input parameters:
 - levelName (String)

Output parameters:
 - levelName (String)
 - result (AsyncOperation)
")]
	public class ApplicationLoadLevelAdditiveAsyncDo1 : LogicBlock
	{
		public Variable levelNameIn;
		public Variable levelNameOut;
		public Variable result;
		
        public ApplicationLoadLevelAdditiveAsyncDo1() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// If the cast or the call throws, neither output is updated.
			result.Value = UnityEngine.Application.LoadLevelAdditiveAsync((String)levelNameIn.Value);
			levelNameOut.Value = levelNameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Synchronous additive load by index; unlike the async blocks it has no result output.
	/// </summary>
	[VisualLogicBlock("LoadLevelAdditive", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAdditive()

Input parameters:
 - index (Int32)

Output parameters:
 - index (Int32)
")]
	public class ApplicationLoadLevelAdditiveDo : LogicBlock
	{
		public Variable indexIn;
		public Variable indexOut;
		
        public ApplicationLoadLevelAdditiveDo() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Nothing is returned to store, so the only output is the pass-through index.
			UnityEngine.Application.LoadLevelAdditive((Int32)indexIn.Value);
			indexOut.Value = indexIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Name-based additive load sharing the display name LoadLevelAdditive with the index version.
	/// </summary>
	[VisualLogicBlock("LoadLevelAdditive", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.LoadLevelAdditive()

Input parameters:
 - name (String)

Output parameters:
 - name (String)
")]
	public class ApplicationLoadLevelAdditiveDo1 : LogicBlock
	{
		public Variable nameIn;
		public Variable nameOut;
		
        public ApplicationLoadLevelAdditiveDo1() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Application.LoadLevelAdditive((String)nameIn.Value);
			// Pass-through written after the load call returns.
			nameOut.Value = nameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Queries loading progress for a level by index and outputs it as a Single in result.
	/// </summary>
	[VisualLogicBlock("GetStreamProgressForLevel", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.GetStreamProgressForLevel()

Input parameters:
 - levelIndex (Int32)

Output parameters:
 - levelIndex (Int32)
 - result (Single)
")]
	public class ApplicationGetStreamProgressForLevelDo : LogicBlock
	{
		public Variable levelIndexIn;
		public Variable levelIndexOut;
		public Variable result;
		
        public ApplicationGetStreamProgressForLevelDo() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// result holds the float Unity returns for that level at this moment; the block does
			// not wait or poll, so firing In again is the only way to get a newer value.
			result.Value = UnityEngine.Application.GetStreamProgressForLevel((Int32)levelIndexIn.Value);
			levelIndexOut.Value = levelIndexIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
	
	/// <summary>
	/// Name-based progress query; same outputs and ordering as the index version above.
	/// </summary>
	[VisualLogicBlock("GetStreamProgressForLevel", "UnityEngine/Application", ParentName = "Application Do")]
	[VisualLogicBlockDescription(@"Application.GetStreamProgressForLevel()

Input parameters:
 - levelName (String)

Output parameters:
 - levelName (String)
 - result (Single)
")]
	public class ApplicationGetStreamProgressForLevelDo1 : LogicBlock
	{
		public Variable levelNameIn;
		public Variable levelNameOut;
		public Variable result;
		
        public ApplicationGetStreamProgressForLevelDo1() : base() { }
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The progress value is stored before the pass-through copy, and both are written
			// before the triggers fire.
			result.Value = UnityEngine.Application.GetStreamProgressForLevel((String)levelNameIn.Value);
			levelNameOut.Value = levelNameIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() { return true; }
	}
}
