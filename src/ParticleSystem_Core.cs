/*
 * Exposes single properties of a Unity ParticleSystem as visual logic blocks, and each LogicBlock
 * subclass here reads or writes exactly one property. Every block takes its target through
 * ParticleSystemIn. Its In entry trigger does one of two things: if that input is not a live
 * ParticleSystem, it writes a message to errorMessage and activates Error; otherwise it performs
 * the access and activates the parameterless trigger. Set blocks read the new value from a typed
 * input, assign it, and pass the same ParticleSystem on through ParticleSystemOut so another block
 * can work on it next. Get blocks instead write the property into their own output variable. No
 * block keeps state between calls beyond its Variable fields.
 */
using System;
using System.Xml.Serialization;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

    /// <summary>
    /// Setter block for emissionRate. The first attribute ties it to that property and to the
    /// "ParticleSystem Set" parent group, which the other setters share; the getters use
    /// "ParticleSystem Get".
    /// </summary>
    [VisualLogicBlockAttribute( "emissionRate" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Set" )]
    [VisualLogicBlockDescriptionAttribute("Sets emissionRate (Single) property of ParticleSystem")]
    public class ParticleSystememissionRateSet : LogicBlock
    {
        /// <summary>
        /// Input holding the target. In's as-cast treats any value that is not a
        /// UnityEngine.ParticleSystem the same way as null.
        /// </summary>
        public Variable ParticleSystemIn;
        /// <summary>
        /// The value written to emissionRate. In converts it with a plain cast to Single.
        /// </summary>
        public Variable emissionRateIn;

        /// <summary>
        /// On success this receives the same ParticleSystem that was modified, so blocks can be
        /// chained. The Error path leaves it untouched.
        /// </summary>
        public Variable ParticleSystemOut;
        /// <summary>
        /// Written only on failure. After a successful call it still holds any message an earlier
        /// failure left.
        /// </summary>
        public Variable errorMessage;

        /// <summary>
        /// Does no work. The output triggers are registered in OnInitializeDefaultData instead.
        /// </summary>
        public ParticleSystememissionRateSet()
        {
        }

        /// <summary>
        /// Registers Exit and Error, the two outgoing triggers that In chooses between. In
        /// activates "Error" by name, so that string has to match the one registered here.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        /// <summary>
        /// Runs when the block is triggered. It either fails early or performs the assignment,
        /// never both.
        /// </summary>
        [EntryTrigger()]
        public void In()
        {
            {
                // The as operator yields null both for an empty input and for an object of another
                // type, so both cases take the Error branch below.
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                // The local is typed UnityEngine.ParticleSystem, so this comparison uses Unity's
                // overloaded equality, which also reports a destroyed ParticleSystem as null.
                if (ParticleSystem == null)
                {
                    // The message is stored before the trigger fires, so it is already in place
                    // when the Error path runs.
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    // Returning here leaves both the property and ParticleSystemOut unchanged on
                    // failure.
                    return ;
                }
    
                // Example: an input of 20f sets emissionRate to 20 on this ParticleSystem
                // instance.
                ParticleSystem.emissionRate = (System.Single)emissionRateIn.Value;

                // The output is the instance that was just modified, so a following Set block
                // changes that same ParticleSystem.
                ParticleSystemOut.Value = ParticleSystem;
                // The parameterless call is the success path, as opposed to the named Error
                // activation above.
                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter counterpart for startSpeed. It has no ParticleSystemOut, so a chain cannot carry the
    /// same target onward through this block.
    /// </summary>
    [VisualLogicBlockAttribute( "startSpeed" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Get" )]
    [VisualLogicBlockDescriptionAttribute("Return startSpeed (Single) property of ParticleSystem")]
    public class ParticleSystemstartSpeedGet : LogicBlock
    {
        /// <summary>
        /// Target to read from. Null, destroyed or wrong-typed values all end on Error.
        /// </summary>
        public Variable ParticleSystemIn;

		/// <summary>
		/// Receives the current startSpeed as a Single on success and keeps its previous value on
		/// failure.
		/// </summary>
		public Variable startspeedOut;
		public Variable errorMessage;

        public ParticleSystemstartSpeedGet()
        {
        }

        /// <summary>
        /// The same Exit and Error pair as the setters, so getters and setters can be wired the
        /// same way.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                // Null or wrong-typed input goes to Error with the same message the setters use.
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Reads the value at the moment In runs. Later changes to the ParticleSystem are
				// not reflected until the block is triggered again.
				startspeedOut.Value = ParticleSystem.startSpeed;

                // Fires only after startspeedOut has been written, so downstream blocks see the
                // fresh value.
                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Setter for startSpeed, writing the value that ParticleSystemstartSpeedGet reads.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets startSpeed (Single) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "startSpeed" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Set" )]
    public class ParticleSystemstartSpeedSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// New start speed, converted with a Single cast before assignment.
        /// </summary>
        public Variable startSpeedIn;

        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemstartSpeedSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
                // Example: startSpeedIn holding 5f makes ParticleSystem.startSpeed 5, which the
                // startSpeed getter would then return.
                ParticleSystem.startSpeed = (System.Single)startSpeedIn.Value;

                // Passes the target on, for instance into the startSize setter, without reading
                // the input variable again.
                ParticleSystemOut.Value = ParticleSystem;
                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for startSize, returned as a Single.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return startSize (Single) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "startSize" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Get" )]
    public class ParticleSystemstartSizeGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		/// <summary>
		/// Receives startSize on success. Its lower-case spelling stands as declared.
		/// </summary>
		public Variable startsizeOut;
		public Variable errorMessage;

        public ParticleSystemstartSizeGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Copies the current startSize into the output before the success trigger fires.
				startsizeOut.Value = ParticleSystem.startSize;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Setter for startSize, following the same flow as the other Single setters.
    /// </summary>
    [VisualLogicBlockAttribute( "startSize" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Set" )]
    [VisualLogicBlockDescriptionAttribute("Sets startSize (Single) property of ParticleSystem")]
    public class ParticleSystemstartSizeSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// Size value, cast to Single in In.
        /// </summary>
        public Variable startSizeIn;

        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemstartSizeSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
                // Example: a startSizeIn of 0.5f replaces a previous startSize of 1 with 0.5. The
                // old value is overwritten, not scaled.
                ParticleSystem.startSize = (System.Single)startSizeIn.Value;

                // The modified instance goes out unchanged in identity, ready for the next setter.
                ParticleSystemOut.Value = ParticleSystem;
                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for startColor, the only Color-typed property here. The output holds a
    /// UnityEngine.Color value.
    /// </summary>
    [VisualLogicBlockAttribute( "startColor" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Get" )]
    [VisualLogicBlockDescriptionAttribute("Return startColor (Color) property of ParticleSystem")]
    public class ParticleSystemstartColorGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		/// <summary>
		/// Receives the colour on success and is left as it was when Error fires.
		/// </summary>
		public Variable startcolorOut;
		public Variable errorMessage;

        public ParticleSystemstartColorGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Color is a struct, so the property getter returns a copy. Changing the output
				// afterwards does not alter the ParticleSystem; that takes the setter block.
				startcolorOut.Value = ParticleSystem.startColor;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Setter for startColor. Unlike the Single setters, its input is cast to UnityEngine.Color.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets startColor (Color) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "startColor" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Set" )]
    public class ParticleSystemstartColorSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// Colour to assign. In applies a plain cast to UnityEngine.Color.
        /// </summary>
        public Variable startColorIn;

        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemstartColorSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
                // Example: a Color of (1, 0, 0, 1) becomes the new startColor as one whole struct,
                // so single channels cannot be set through this block.
                ParticleSystem.startColor = (UnityEngine.Color)startColorIn.Value;

                // Chaining works the same as for the numeric setters.
                ParticleSystemOut.Value = ParticleSystem;
                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for startRotation as a Single.
    /// </summary>
    [VisualLogicBlockAttribute( "startRotation" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Get" )]
    [VisualLogicBlockDescriptionAttribute("Return startRotation (Single) property of ParticleSystem")]
    public class ParticleSystemstartRotationGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable startrotationOut;
		public Variable errorMessage;

        public ParticleSystemstartRotationGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Returns the value as stored, with no unit conversion applied here.
				startrotationOut.Value = ParticleSystem.startRotation;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Setter for startRotation.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets startRotation (Single) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "startRotation" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Set" )]
    public class ParticleSystemstartRotationSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// Rotation input, cast to Single.
        /// </summary>
        public Variable startRotationIn;

        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemstartRotationSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
                // The value is assigned unchanged, so its unit must already match what
                // ParticleSystem.startRotation expects.
                ParticleSystem.startRotation = (System.Single)startRotationIn.Value;

                ParticleSystemOut.Value = ParticleSystem;
                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for startLifetime as a Single.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return startLifetime (Single) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "startLifetime" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Get" )]
    public class ParticleSystemstartLifetimeGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable startlifetimeOut;
		public Variable errorMessage;

        public ParticleSystemstartLifetimeGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Written to the output before the success trigger so downstream blocks read the
				// new value.
				startlifetimeOut.Value = ParticleSystem.startLifetime;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Setter for startLifetime.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets startLifetime (Single) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "startLifetime" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Set" )]
    public class ParticleSystemstartLifetimeSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// Lifetime input, cast to Single.
        /// </summary>
        public Variable startLifetimeIn;

        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemstartLifetimeSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
                // Example: 2f sets startLifetime to 2. The value passes through without clamping.
                ParticleSystem.startLifetime = (System.Single)startLifetimeIn.Value;

                ParticleSystemOut.Value = ParticleSystem;
                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for gravityModifier as a Single.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return gravityModifier (Single) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "gravityModifier" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Get" )]
    public class ParticleSystemgravityModifierGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable gravitymodifierOut;
		public Variable errorMessage;

        public ParticleSystemgravityModifierGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Reads the modifier as currently set on the target.
				gravitymodifierOut.Value = ParticleSystem.gravityModifier;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Setter for gravityModifier.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets gravityModifier (Single) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "gravityModifier" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Set" )]
    public class ParticleSystemgravityModifierSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// Modifier input, cast to Single.
        /// </summary>
        public Variable gravityModifierIn;

        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemgravityModifierSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
                // Example: 0 stores a gravity modifier of 0, and negative values also pass through
                // unchanged.
                ParticleSystem.gravityModifier = (System.Single)gravityModifierIn.Value;

                ParticleSystemOut.Value = ParticleSystem;
                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for randomSeed, the only UInt32 property among these blocks.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return randomSeed (UInt32) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "randomSeed" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Get" )]
    public class ParticleSystemrandomSeedGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable randomseedOut;
		public Variable errorMessage;

        public ParticleSystemrandomSeedGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// The output receives a UInt32, not a Single like the other numeric getters.
				randomseedOut.Value = ParticleSystem.randomSeed;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Setter for randomSeed.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Sets randomSeed (UInt32) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "randomSeed" , "UnityEngine/ParticleSystem" , ParentName = "ParticleSystem Set" )]
    public class ParticleSystemrandomSeedSet : LogicBlock
    {
        public Variable ParticleSystemIn;
        /// <summary>
        /// Seed input. It is cast to UInt32, unlike the other numeric setters, which cast to
        /// Single.
        /// </summary>
        public Variable randomSeedIn;

        public Variable ParticleSystemOut;
        public Variable errorMessage;

        public ParticleSystemrandomSeedSet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
                // Example: an input of 42u stores 42 as the seed.
                ParticleSystem.randomSeed = (System.UInt32)randomSeedIn.Value;

                // Chaining works the same as for the other setters.
                ParticleSystemOut.Value = ParticleSystem;
                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for the transform inherited from Component. Obsolete makes the compiler warn wherever
    /// this class is referenced, and its parent name, "[Inherited] ParticleSystem Get", is separate
    /// from the one the ParticleSystem-specific getters use.
    /// </summary>
    [VisualLogicBlockAttribute( "transform" , "UnityEngine/ParticleSystem" , ParentName = "[Inherited] ParticleSystem Get" )]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of ParticleSystem")]
    [Obsolete]
    public class ParticleSystemtransformGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		/// <summary>
		/// Receives a reference to the Transform component.
		/// </summary>
		public Variable transformOut;
		public Variable errorMessage;

        public ParticleSystemtransformGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Outputs the Transform reference itself, not a snapshot of its position or
				// rotation.
				transformOut.Value = ParticleSystem.transform;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for the inherited rigidbody property, also marked Obsolete.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "rigidbody" , "UnityEngine/ParticleSystem" , ParentName = "[Inherited] ParticleSystem Get" )]
    [Obsolete]
    public class ParticleSystemrigidbodyGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable rigidbodyOut;
		public Variable errorMessage;

        public ParticleSystemrigidbodyGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Whatever the property returns, including null, is written out and the success
				// trigger fires. Only the ParticleSystem input is null-checked.
				rigidbodyOut.Value = ParticleSystem.rigidbody;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for the inherited camera property, marked Obsolete.
    /// </summary>
    [VisualLogicBlockAttribute( "camera" , "UnityEngine/ParticleSystem" , ParentName = "[Inherited] ParticleSystem Get" )]
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of ParticleSystem")]
    [Obsolete]
    public class ParticleSystemcameraGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable cameraOut;
		public Variable errorMessage;

        public ParticleSystemcameraGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// As with the other inherited getters, the result is not checked before Exit is
				// reached.
				cameraOut.Value = ParticleSystem.camera;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for the inherited light property. The order of its attributes makes no difference.
    /// </summary>
    [VisualLogicBlockAttribute( "light" , "UnityEngine/ParticleSystem" , ParentName = "[Inherited] ParticleSystem Get" )]
    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return light (Light) property of ParticleSystem")]
    public class ParticleSystemlightGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable lightOut;
		public Variable errorMessage;

        public ParticleSystemlightGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Writes the light property's result straight to lightOut.
				lightOut.Value = ParticleSystem.light;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for the inherited animation property, marked Obsolete.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "animation" , "UnityEngine/ParticleSystem" , ParentName = "[Inherited] ParticleSystem Get" )]
    [Obsolete]
    public class ParticleSystemanimationGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable animationOut;
		public Variable errorMessage;

        public ParticleSystemanimationGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Writes the animation property's result straight to animationOut.
				animationOut.Value = ParticleSystem.animation;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for the inherited constantForce property, marked Obsolete.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "constantForce" , "UnityEngine/ParticleSystem" , ParentName = "[Inherited] ParticleSystem Get" )]
    [Obsolete]
    public class ParticleSystemconstantForceGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable constantforceOut;
		public Variable errorMessage;

        public ParticleSystemconstantForceGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Result goes to constantforceOut, whose spelling stands as declared.
				constantforceOut.Value = ParticleSystem.constantForce;

                ActivateTrigger();
            }
        }

    }

    /// <summary>
    /// Getter for the inherited renderer property, marked Obsolete like the others in the
    /// "[Inherited]" group.
    /// </summary>
    [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of ParticleSystem")]
    [VisualLogicBlockAttribute( "renderer" , "UnityEngine/ParticleSystem" , ParentName = "[Inherited] ParticleSystem Get" )]
    [Obsolete]
    public class ParticleSystemrendererGet : LogicBlock
    {
        public Variable ParticleSystemIn;

		public Variable rendererOut;
		public Variable errorMessage;

        public ParticleSystemrendererGet()
        {
        }

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger( "Exit" );
            RegisterOutputTrigger( "Error" );
        }

        [EntryTrigger()]
        public void In()
        {
            {
                var ParticleSystem = ( ParticleSystemIn.Value as UnityEngine.ParticleSystem );
                if (ParticleSystem == null)
                {
                    errorMessage.Value = "ParticleSystem is NULL";
                    ActivateTrigger( "Error" );
                    return ;
                }
    
				// Writes the renderer property's result to rendererOut before the success trigger
				// fires.
				rendererOut.Value = ParticleSystem.renderer;

                ActivateTrigger();
            }
        }

    }
}
