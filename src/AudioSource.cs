using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Utility;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
		/// <summary>
		/// Getter block for velocityUpdateMode. It reads only the connected AudioSource and writes
		/// one output. The source itself is never changed.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Return velocityUpdateMode (AudioVelocityUpdateMode) property of AudioSource")]
    [VisualLogicBlock("velocityUpdateMode", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    //Title: velocityUpdateMode
    //Summary: Return velocityUpdateMode (AudioVelocityUpdateMode) property of AudioSource
    public class AudioSourcevelocityUpdateModeGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of velocityUpdateMode property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable velocityupdatemodeOut = new Variable("velocityupdatemodeOut", typeof(UnityEngine.AudioVelocityUpdateMode));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Both output triggers are registered when the instance is created, so every block in
            // this file offers an Exit and an Error port whatever its inputs hold at run time.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point for the flow. Exactly one path runs per call: the Error trigger when no
        /// source is given, otherwise the success trigger. Each path returns straight after firing.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    // Reference value for the check below. Comparing b with true is the same as testing b
		    // directly.
		    bool cc = (true);
          // The "as" cast gives null both when nothing is connected and when the input holds an
          // object that is not an AudioSource, so both cases take the Error path.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // UnityEngine.Object overloads the equality operator, so a source whose object has been
          // destroyed also compares equal to null here and is reported as missing.
          bool b = (a != null);          

          // Guard first, so no property of a null or destroyed source is ever touched.
          if (b != cc)
          {
            // The message is written before the trigger fires, so blocks wired to Error can read
            // it at once. It is not cleared on success and keeps its last text.
            errorMessage.Value = "AudioSource is NULL";            
            // The named Error trigger is used only on this path.
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // The output is written before the trigger fires, so the next block sees the current
            // value and not the one from an earlier run.
            velocityupdatemodeOut.Value = a.velocityUpdateMode;
            // Called with no trigger name, unlike the Error path.
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Setter block for velocityUpdateMode. It changes the given AudioSource in place and
		/// passes the same instance on through AudioSourceOut.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Sets velocityUpdateMode (AudioVelocityUpdateMode) property of AudioSource")]
    [VisualLogicBlock("velocityUpdateMode", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    //Title: velocityUpdateMode
    //Summary: Sets velocityUpdateMode (AudioVelocityUpdateMode) property of AudioSource
    public class AudioSourcevelocityUpdateModeSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of velocityUpdateMode property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable velocityUpdateModeIn = new Variable("velocityUpdateModeIn", typeof(UnityEngine.AudioVelocityUpdateMode));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Output triggers are registered on instance creation, as in the getters.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It either reports a missing source or applies the value. It never does
        /// both.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    // Reference value for the null check. It stands for "source present".
		    bool cc = (true);
          // A missing input or one of another type both become null here.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // A destroyed AudioSource also counts as null through Unity's equality operator.
          bool b = (a != null);          

          // No write is tried without a live source. On this path AudioSourceOut keeps whatever it
          // held before.
          if (b != cc)
          {
            // Set before firing so Error handlers can read the message.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Unboxing cast. If the input holds a boxed value of another type, or null, it throws
            // InvalidCastException rather than taking the Error path.
            a.velocityUpdateMode = (UnityEngine.AudioVelocityUpdateMode)velocityUpdateModeIn.Value;
            // The same instance is passed on, so later blocks chained to AudioSourceOut act on the
            // source that was just changed.
            AudioSourceOut.Value = a;
            // Fired after both the write and the output assignment, so downstream blocks see the
            // new state.
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Getter block for panLevel. It reads the value as a Single and leaves the source
		/// unchanged.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Return panLevel (Single) property of AudioSource")]
    [VisualLogicBlock("panLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    //Title: panLevel
    //Summary: Return panLevel (Single) property of AudioSource
    public class AudioSourcepanLevelGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of panLevel property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable panlevelOut = new Variable("panlevelOut", typeof(System.Single));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Exit and Error are registered on creation for every instance.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. Exactly one trigger fires per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing input or a non-AudioSource object.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also compare equal to null under Unity's operator.
          bool b = (a != null);          

          // Guard so panLevel is never read from a missing source.
          if (b != cc)
          {
            // Written before the Error trigger so handlers see it.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // The output is set before the trigger so downstream reads get this run's value.
            panlevelOut.Value = a.panLevel;
            ActivateTrigger();
            return;
          }
        }
    }
    
    /// <summary>
    /// Setter block for panLevel. It writes to the given source in place and outputs that same
    /// source.
    /// </summary>
    [VisualLogicBlock("panLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
		[VisualLogicBlockDescriptionAttribute(@"Sets panLevel (Single) property of AudioSource")]
    //Title: panLevel
    //Summary: Sets panLevel (Single) property of AudioSource
    public class AudioSourcepanLevelSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of panLevel property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable panLevelIn = new Variable("panLevelIn", typeof(System.Single));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Trigger ports are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It applies the value or reports a missing source.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null and takes the Error path.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Unity's equality operator makes destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source. AudioSourceOut is left as it was.
          if (b != cc)
          {
            // Set before firing so Error handlers can read it.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Unboxing cast. Only a boxed Single unboxes. A boxed double or int, or null, throws
            // InvalidCastException.
            a.panLevel = (System.Single)panLevelIn.Value;
            // Outputs the changed instance itself for chaining.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Getter block for bypassEffects. It outputs a Boolean.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Return bypassEffects (Boolean) property of AudioSource")]
    [VisualLogicBlock("bypassEffects", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    //Title: bypassEffects
    //Summary: Return bypassEffects (Boolean) property of AudioSource
    public class AudioSourcebypassEffectsGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of bypassEffects property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable bypasseffectsOut = new Variable("bypasseffectsOut", typeof(System.Boolean));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Both triggers exist from creation on.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null when the input is missing or not an AudioSource.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null here.
          bool b = (a != null);          

          // Guard before touching the source.
          if (b != cc)
          {
            // The message is ready before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // The output is written before the trigger fires.
            bypasseffectsOut.Value = a.bypassEffects;
            ActivateTrigger();
            return;
          }
        }
    }
    
    /// <summary>
    /// Setter block for bypassEffects. It changes the source in place and passes it on.
    /// </summary>
    [VisualLogicBlock("bypassEffects", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
		[VisualLogicBlockDescriptionAttribute(@"Sets bypassEffects (Boolean) property of AudioSource")]
    //Title: bypassEffects
    //Summary: Sets bypassEffects (Boolean) property of AudioSource
    public class AudioSourcebypassEffectsSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of bypassEffects property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable bypassEffectsIn = new Variable("bypassEffectsIn", typeof(System.Boolean));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It either sets the value or signals Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source.
          if (b != cc)
          {
            // Set before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Unboxing cast. A null input throws instead of defaulting to false.
            a.bypassEffects = (System.Boolean)bypassEffectsIn.Value;
            // The same instance goes out for chaining.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
    /// <summary>
    /// Getter block for dopplerLevel. It outputs a Single.
    /// </summary>
    [VisualLogicBlock("dopplerLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return dopplerLevel (Single) property of AudioSource")]
    //Title: dopplerLevel
    //Summary: Return dopplerLevel (Single) property of AudioSource
    public class AudioSourcedopplerLevelGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of dopplerLevel property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable dopplerlevelOut = new Variable("dopplerlevelOut", typeof(System.Single));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing or wrong-typed input.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null.
          bool b = (a != null);          

          // Guard before the read.
          if (b != cc)
          {
            // The message is available to Error handlers.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // The output is set before the trigger.
            dopplerlevelOut.Value = a.dopplerLevel;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Setter block for dopplerLevel. It changes the source in place.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Sets dopplerLevel (Single) property of AudioSource")]
    [VisualLogicBlock("dopplerLevel", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    //Title: dopplerLevel
    //Summary: Sets dopplerLevel (Single) property of AudioSource
    public class AudioSourcedopplerLevelSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of dopplerLevel property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable dopplerLevelIn = new Variable("dopplerLevelIn", typeof(System.Single));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It sets the value or reports Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source.
          if (b != cc)
          {
            // Set before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Only a boxed Single unboxes here. Other numeric boxes throw.
            a.dopplerLevel = (System.Single)dopplerLevelIn.Value;
            // The changed instance is output for chaining.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
    /// <summary>
    /// Getter block for spread. It outputs a Single.
    /// </summary>
    [VisualLogicBlock("spread", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return spread (Single) property of AudioSource")]
    //Title: spread
    //Summary: Return spread (Single) property of AudioSource
    public class AudioSourcespreadGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of spread property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable spreadOut = new Variable("spreadOut", typeof(System.Single));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing or wrong-typed input.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null.
          bool b = (a != null);          

          // Guard before the read.
          if (b != cc)
          {
            // The message is ready before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Written before the trigger.
            spreadOut.Value = a.spread;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Setter block for spread. It changes the source in place.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Sets spread (Single) property of AudioSource")]
    [VisualLogicBlock("spread", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    //Title: spread
    //Summary: Sets spread (Single) property of AudioSource
    public class AudioSourcespreadSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of spread property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable spreadIn = new Variable("spreadIn", typeof(System.Single));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It sets the value or reports Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source.
          if (b != cc)
          {
            // Set before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Unboxing cast. Only a boxed Single succeeds.
            a.spread = (System.Single)spreadIn.Value;
            // The same instance goes out.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
    /// <summary>
    /// Getter block for priority. It outputs an Int32.
    /// </summary>
    [VisualLogicBlock("priority", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return priority (Int32) property of AudioSource")]
    //Title: priority
    //Summary: Return priority (Int32) property of AudioSource
    public class AudioSourcepriorityGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of priority property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable priorityOut = new Variable("priorityOut", typeof(System.Int32));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing or wrong-typed input.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null.
          bool b = (a != null);          

          // Guard before the read.
          if (b != cc)
          {
            // The message is ready before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Written before the trigger.
            priorityOut.Value = a.priority;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Setter block for priority. It changes the source in place.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Sets priority (Int32) property of AudioSource")]
    [VisualLogicBlock("priority", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    //Title: priority
    //Summary: Sets priority (Int32) property of AudioSource
    public class AudioSourceprioritySet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of priority property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable priorityIn = new Variable("priorityIn", typeof(System.Int32));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It sets the value or reports Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source.
          if (b != cc)
          {
            // Set before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Only a boxed Int32 unboxes. A boxed long or float, or null, throws
            // InvalidCastException.
            a.priority = (System.Int32)priorityIn.Value;
            // The same instance goes out.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
    /// <summary>
    /// Getter block for mute. It outputs a Boolean.
    /// </summary>
    [VisualLogicBlock("mute", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return mute (Boolean) property of AudioSource")]
    //Title: mute
    //Summary: Return mute (Boolean) property of AudioSource
    public class AudioSourcemuteGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of mute property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable muteOut = new Variable("muteOut", typeof(System.Boolean));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing or wrong-typed input.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null.
          bool b = (a != null);          

          // Guard before the read.
          if (b != cc)
          {
            // The message is ready before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Written before the trigger.
            muteOut.Value = a.mute;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Setter block for mute. It changes the source in place.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Sets mute (Boolean) property of AudioSource")]
    [VisualLogicBlock("mute", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    //Title: mute
    //Summary: Sets mute (Boolean) property of AudioSource
    public class AudioSourcemuteSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of mute property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable muteIn = new Variable("muteIn", typeof(System.Boolean));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It sets the value or reports Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source.
          if (b != cc)
          {
            // Set before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Unboxing cast. A null input throws.
            a.mute = (System.Boolean)muteIn.Value;
            // The same instance goes out.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Getter block for minDistance. It outputs a Single.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Return minDistance (Single) property of AudioSource")]
    [VisualLogicBlock("minDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    //Title: minDistance
    //Summary: Return minDistance (Single) property of AudioSource
    public class AudioSourceminDistanceGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of minDistance property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable mindistanceOut = new Variable("mindistanceOut", typeof(System.Single));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing or wrong-typed input.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null.
          bool b = (a != null);          

          // Guard before the read.
          if (b != cc)
          {
            // The message is ready before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Written before the trigger.
            mindistanceOut.Value = a.minDistance;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Setter block for minDistance. It changes the source in place. No range is checked here,
		/// and the value goes straight to the property.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Sets minDistance (Single) property of AudioSource")]
    [VisualLogicBlock("minDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    //Title: minDistance
    //Summary: Sets minDistance (Single) property of AudioSource
    public class AudioSourceminDistanceSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of minDistance property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable minDistanceIn = new Variable("minDistanceIn", typeof(System.Single));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It sets the value or reports Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source.
          if (b != cc)
          {
            // Set before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Only a boxed Single unboxes.
            a.minDistance = (System.Single)minDistanceIn.Value;
            // The same instance goes out.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Getter block for maxDistance. It outputs a Single.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Return maxDistance (Single) property of AudioSource")]
    [VisualLogicBlock("maxDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    //Title: maxDistance
    //Summary: Return maxDistance (Single) property of AudioSource
    public class AudioSourcemaxDistanceGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of maxDistance property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable maxdistanceOut = new Variable("maxdistanceOut", typeof(System.Single));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing or wrong-typed input.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null.
          bool b = (a != null);          

          // Guard before the read.
          if (b != cc)
          {
            // The message is ready before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Written before the trigger.
            maxdistanceOut.Value = a.maxDistance;
            ActivateTrigger();
            return;
          }
        }
    }
    
    /// <summary>
    /// Setter block for maxDistance. It changes the source in place without checking the value
    /// against minDistance.
    /// </summary>
    [VisualLogicBlock("maxDistance", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
		[VisualLogicBlockDescriptionAttribute(@"Sets maxDistance (Single) property of AudioSource")]
    //Title: maxDistance
    //Summary: Sets maxDistance (Single) property of AudioSource
    public class AudioSourcemaxDistanceSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of maxDistance property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable maxDistanceIn = new Variable("maxDistanceIn", typeof(System.Single));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It sets the value or reports Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source.
          if (b != cc)
          {
            // Set before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Only a boxed Single unboxes.
            a.maxDistance = (System.Single)maxDistanceIn.Value;
            // The same instance goes out.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
    /// <summary>
    /// Getter block for pan. It outputs a Single.
    /// </summary>
    [VisualLogicBlock("pan", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
		[VisualLogicBlockDescriptionAttribute(@"Return pan (Single) property of AudioSource")]
    //Title: pan
    //Summary: Return pan (Single) property of AudioSource
    public class AudioSourcepanGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of pan property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable panOut = new Variable("panOut", typeof(System.Single));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing or wrong-typed input.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null.
          bool b = (a != null);          

          // Guard before the read.
          if (b != cc)
          {
            // The message is ready before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Written before the trigger.
            panOut.Value = a.pan;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Setter block for pan. It changes the source in place.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Sets pan (Single) property of AudioSource")]
    [VisualLogicBlock("pan", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    //Title: pan
    //Summary: Sets pan (Single) property of AudioSource
    public class AudioSourcepanSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of pan property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable panIn = new Variable("panIn", typeof(System.Single));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It sets the value or reports Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source.
          if (b != cc)
          {
            // Set before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Only a boxed Single unboxes.
            a.pan = (System.Single)panIn.Value;
            // The same instance goes out.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Getter block for rolloffMode. It outputs an AudioRolloffMode.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Return rolloffMode (AudioRolloffMode) property of AudioSource")]
    [VisualLogicBlock("rolloffMode", "UnityEngine/AudioSource", ParentName = "AudioSource Get")]
    //Title: rolloffMode
    //Summary: Return rolloffMode (AudioRolloffMode) property of AudioSource
    public class AudioSourcerolloffModeGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of rolloffMode property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable rolloffmodeOut = new Variable("rolloffmodeOut", typeof(UnityEngine.AudioRolloffMode));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing or wrong-typed input.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null.
          bool b = (a != null);          

          // Guard before the read.
          if (b != cc)
          {
            // The message is ready before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Written before the trigger.
            rolloffmodeOut.Value = a.rolloffMode;
            ActivateTrigger();
            return;
          }
        }
    }
    
		/// <summary>
		/// Setter block for rolloffMode. It changes the source in place.
		/// </summary>
		[VisualLogicBlockDescriptionAttribute(@"Sets rolloffMode (AudioRolloffMode) property of AudioSource")]
    [VisualLogicBlock("rolloffMode", "UnityEngine/AudioSource", ParentName = "AudioSource Set")]
    //Title: rolloffMode
    //Summary: Sets rolloffMode (AudioRolloffMode) property of AudioSource
    public class AudioSourcerolloffModeSet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of rolloffMode property of UnityEngine.AudioSource intput data
        /// </summary>
        public Variable rolloffModeIn = new Variable("rolloffModeIn", typeof(UnityEngine.AudioRolloffMode));
        
        /// <summary>
        /// The UnityEngine.AudioSource output data
        /// </summary>
        public Variable AudioSourceOut = new Variable("AudioSourceOut", typeof(UnityEngine.AudioSource));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. It sets the value or reports Error.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // A wrong-typed input becomes null.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources count as null.
          bool b = (a != null);          

          // No write without a live source.
          if (b != cc)
          {
            // Set before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // The enum unbox accepts a boxed AudioRolloffMode or a boxed Int32, its underlying
            // type. Other types, and null, throw.
            a.rolloffMode = (UnityEngine.AudioRolloffMode)rolloffModeIn.Value;
            // The same instance goes out.
            AudioSourceOut.Value = a;
            ActivateTrigger();
            return;
          }
        }
    }
    
    /// <summary>
    /// Getter block for the inherited enabled property. It is listed under the "[Inherited]" parent
    /// and carries the Obsolete attribute, so code that uses this class gets a compiler warning.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Get")]
		[Obsolete()] 
		[VisualLogicBlockDescriptionAttribute(@"Return enabled (Boolean) property of AudioSource")]
    //Title: enabled
    //Summary: Return enabled (Boolean) property of AudioSource
    public class AudioSourceenabledGet : LogicBlock
    {

        /// <summary>
        /// The UnityEngine.AudioSource input data
        /// </summary>
        public Variable AudioSourceIn = new Variable("AudioSourceIn", typeof(UnityEngine.AudioSource));
        
        /// <summary>
        /// The value of enabled property of UnityEngine.AudioSource output data
        /// </summary>
        public Variable enabledOut = new Variable("enabledOut", typeof(System.Boolean));
		
		/// <summary>
        /// The error message output data
        /// </summary>
        public Variable errorMessage = new Variable("errorMessage", typeof(String));


        /// <summary>
        /// Initialize the input and output trigger data point default values. Note that this occurs on instance creation.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            
            // Triggers are registered at creation.
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        /// <summary>
        /// Entry point. One trigger per call.
        /// </summary>
        [EntryTrigger]
        public void In()
        {
		    bool cc = (true);
          // Null for a missing or wrong-typed input.
          UnityEngine.AudioSource a = AudioSourceIn.Value as UnityEngine.AudioSource;
          // Destroyed sources also test as null.
          bool b = (a != null);          

          // Guard before the read.
          if (b != cc)
          {
            // The message is ready before Error fires.
            errorMessage.Value = "AudioSource is NULL";            
            ActivateTrigger("Error");
            return;
          }          
          else if (b == cc)
          {
            // Written before the trigger.
            enabledOut.Value = a.enabled;
            ActivateTrigger();
            return;
          }
        }
    }
}
