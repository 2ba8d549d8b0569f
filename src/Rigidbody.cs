/*
 * Exposes members of a Unity Rigidbody as visual logic blocks, each driven through public Variable
 * fields for its inputs and outputs. Every block's In method checks that RigidbodyIn holds a live
 * Rigidbody; if not, it writes a message to errorMessage and fires "Error", otherwise it does its
 * work and fires the parameterless ActivateTrigger. Get blocks copy a property (tag, name,
 * hideFlags) into an output, Set blocks assign it from an input and pass the same Rigidbody on,
 * and Do blocks call SetDensity, AddForce, AddRelativeForce or AddTorque and echo their arguments.
 * OnInitializeDefaultData registers both trigger names that In later fires. Blocks share no state
 * and touch only their own fields and the Rigidbody handed in.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Xml.Serialization;
	using Obvobex.Elrivik.Runtime;
	using UnityEngine;
	

	/// <summary>
	/// Reads Rigidbody.tag, which Unity takes from the GameObject the component sits on; the class
	/// is marked Obsolete, so any code that names it gets a compiler warning.
	/// </summary>
	[VisualLogicBlockAttribute("tag", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute("Return tag (String) property of Rigidbody")]
	[Obsolete]
	public class RigidbodytagGet : LogicBlock
	{ 
		// Input parameters
		public Variable RigidbodyIn;		
		// Output parameters
		public Variable tagOut;
		// Internal variables
		public Variable errorMessage;

		/// <summary>
		/// Leaves every Variable field as it is; In reads .Value from each field with no check on
		/// the field itself, so all of them must be assigned before In runs.
		/// </summary>
		public RigidbodytagGet(){}

		public override void OnInitializeDefaultData()
		{
			// Both triggers are registered here because In fires "Error" on a missing Rigidbody
			// and the parameterless ActivateTrigger on success.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}		

		[EntryTrigger]
		public void In()
		{
			// Conditions
			const bool checkForNotNull= true;
			// The as-cast yields null both for a null Value and for a value of another type, so a
			// wrong type takes the error path instead of throwing; because the static type is
			// Rigidbody, Unity's overloaded != is used, and a destroyed Rigidbody also counts as
			// null here.
			bool checkRigidbodyIn_NULL = (RigidbodyIn.Value as UnityEngine.Rigidbody != null);

			if(!checkRigidbodyIn_NULL)
			{
				// The message is stored before the trigger fires, so whatever runs from "Error"
				// can already read it.
				this.errorMessage.Value = (System.Object) "Rigidbody is NULL";
				this.ActivateTrigger("Error");
			}
			else if (checkRigidbodyIn_NULL == checkForNotNull)
			{
				// Example: on a GameObject tagged "Player", tagOut ends up holding the string
				// "Player"; the cast cannot fail here because the null check above already proved
				// the value is a Rigidbody.
				tagOut.Value =  ((UnityEngine.Rigidbody) this.RigidbodyIn.Value).tag;
				this.ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Assigns Rigidbody.tag, which changes the tag of the whole GameObject and not only this
	/// component.
	/// </summary>
	[VisualLogicBlockAttribute("tag", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Set")]
	[VisualLogicBlockDescriptionAttribute("Sets tag (String) property of Rigidbody")]
	[Obsolete]
	public class RigidbodytagSet : LogicBlock
	{ 
		// Input parameters
		public Variable RigidbodyIn;
		/// <summary>
		/// Read with a direct (System.String) cast in In: a null value passes through as null, and
		/// any non-string value throws InvalidCastException instead of taking the "Error" path.
		/// </summary>
		public Variable tagIn;
		// Output parameters
		public Variable RigidbodyOut;
		// Internal variables
		public Variable errorMessage;

		public RigidbodytagSet(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}		

		[EntryTrigger]
		public void In()
		{
			// Conditions
			const bool checkForNotNull= true;
			bool checkRigidbodyIn_NULL = (RigidbodyIn.Value as UnityEngine.Rigidbody != null);

			if(!checkRigidbodyIn_NULL)
			{
				this.errorMessage.Value = (System.Object) "Rigidbody is NULL";
				this.ActivateTrigger("Error");
			}
			else if (checkRigidbodyIn_NULL == checkForNotNull)
			{
				((UnityEngine.Rigidbody) this.RigidbodyIn.Value).tag = (System.String) tagIn.Value;
				// RigidbodyOut gets the very same instance that was changed, so a following block
				// acts on the renamed-tag component rather than on a copy.
				RigidbodyOut.Value =  (UnityEngine.Rigidbody) this.RigidbodyIn.Value;
				this.ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads Rigidbody.name, which in Unity is the name of the GameObject the component belongs to.
	/// </summary>
	[VisualLogicBlockAttribute("name", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute("Return name (String) property of Rigidbody")]
	[Obsolete]
	public class RigidbodynameGet : LogicBlock
	{ 
		// Input parameters
		public Variable RigidbodyIn;		
		// Output parameters
		public Variable nameOut;
		// Internal variables
		public Variable errorMessage;

		public RigidbodynameGet(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}		

		[EntryTrigger]
		public void In()
		{
			// Conditions
			const bool checkForNotNull= true;
			bool checkRigidbodyIn_NULL = (RigidbodyIn.Value as UnityEngine.Rigidbody != null);

			if(!checkRigidbodyIn_NULL)
			{
				this.errorMessage.Value = (System.Object) "Rigidbody is NULL";
				this.ActivateTrigger("Error");
			}
			else if (checkRigidbodyIn_NULL == checkForNotNull)
			{
				// Example: for a Rigidbody on a GameObject named "Crate", nameOut holds "Crate".
				nameOut.Value =  ((UnityEngine.Rigidbody) this.RigidbodyIn.Value).name;
				this.ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Assigns Rigidbody.name, which renames the owning GameObject.
	/// </summary>
	[VisualLogicBlockAttribute("name", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Set")]
	[VisualLogicBlockDescriptionAttribute("Sets name (String) property of Rigidbody")]
	[Obsolete]
	public class RigidbodynameSet : LogicBlock
	{ 
		// Input parameters
		public Variable RigidbodyIn;
		/// <summary>
		/// Cast to string in In without a type check, so a non-string value throws rather than
		/// firing "Error".
		/// </summary>
		public Variable nameIn;
		// Output parameters
		public Variable RigidbodyOut;
		// Internal variables
		public Variable errorMessage;

		public RigidbodynameSet(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}		

		[EntryTrigger]
		public void In()
		{
			// Conditions
			const bool checkForNotNull= true;
			bool checkRigidbodyIn_NULL = (RigidbodyIn.Value as UnityEngine.Rigidbody != null);

			if(!checkRigidbodyIn_NULL)
			{
				this.errorMessage.Value = (System.Object) "Rigidbody is NULL";
				this.ActivateTrigger("Error");
			}
			else if (checkRigidbodyIn_NULL == checkForNotNull)
			{
				((UnityEngine.Rigidbody) this.RigidbodyIn.Value).name = (System.String) nameIn.Value;
				// Passes the same component on so later blocks see the new name.
				RigidbodyOut.Value =  (UnityEngine.Rigidbody) this.RigidbodyIn.Value;
				this.ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Reads the hideFlags of the Rigidbody component itself, which are separate from the hideFlags
	/// of its GameObject.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of Rigidbody")]
	[Obsolete]
	public class RigidbodyhideFlagsGet : LogicBlock
	{ 
		// Input parameters
		public Variable RigidbodyIn;		
		// Output parameters
		public Variable hideflagsOut;
		// Internal variables
		public Variable errorMessage;

		public RigidbodyhideFlagsGet(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}		

		[EntryTrigger]
		public void In()
		{
			// Conditions
			const bool checkForNotNull= true;
			bool checkRigidbodyIn_NULL = (RigidbodyIn.Value as UnityEngine.Rigidbody != null);

			if(!checkRigidbodyIn_NULL)
			{
				this.errorMessage.Value = (System.Object) "Rigidbody is NULL";
				this.ActivateTrigger("Error");
			}
			else if (checkRigidbodyIn_NULL == checkForNotNull)
			{
				// The HideFlags enum is boxed into hideflagsOut, so readers must unbox it as
				// HideFlags or as its underlying int.
				hideflagsOut.Value =  ((UnityEngine.Rigidbody) this.RigidbodyIn.Value).hideFlags;
				this.ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Assigns hideFlags on the component only; the GameObject's own flags stay unchanged.
	/// </summary>
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Set")]
	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of Rigidbody")]
	[Obsolete]
	public class RigidbodyhideFlagsSet : LogicBlock
	{ 
		// Input parameters
		public Variable RigidbodyIn;
		/// <summary>
		/// Unboxed with a (HideFlags) cast, which accepts a boxed HideFlags or a boxed int; any
		/// other boxed type, such as a long, throws InvalidCastException.
		/// </summary>
		public Variable hideFlagsIn;
		// Output parameters
		public Variable RigidbodyOut;
		// Internal variables
		public Variable errorMessage;

		public RigidbodyhideFlagsSet(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}		

		[EntryTrigger]
		public void In()
		{
			// Conditions
			const bool checkForNotNull= true;
			bool checkRigidbodyIn_NULL = (RigidbodyIn.Value as UnityEngine.Rigidbody != null);

			if(!checkRigidbodyIn_NULL)
			{
				this.errorMessage.Value = (System.Object) "Rigidbody is NULL";
				this.ActivateTrigger("Error");
			}
			else if (checkRigidbodyIn_NULL == checkForNotNull)
			{
				((UnityEngine.Rigidbody) this.RigidbodyIn.Value).hideFlags = (UnityEngine.HideFlags) hideFlagsIn.Value;
				// Same instance handed on so the next block works on the updated component.
				RigidbodyOut.Value =  (UnityEngine.Rigidbody) this.RigidbodyIn.Value;
				this.ActivateTrigger();
			}
		}
	}

	/// <summary>
	/// Calls Rigidbody.SetDensity; unlike the blocks above it stores the cast in a local and leaves
	/// early on failure, and it is not marked Obsolete.
	/// </summary>
	[VisualLogicBlockAttribute("SetDensity", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.SetDensity()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - density (Single)\r\n\r\nOutput parameters:\r\n - density (Single)\r\n")]
	public class RigidbodySetDensityDo : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		/// <summary>
		/// Must hold a boxed float: unboxing needs the exact type, so a boxed double such as 1.5 or
		/// an int such as 2 throws, while 1.5f works.
		/// </summary>
		public Variable densityIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable densityOut;
		/// <summary>
		/// Receives the Rigidbody itself after the call, so blocks can be chained on one component.
		/// </summary>
		public Variable result;

		public RigidbodySetDensityDo(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A null Value, a non-Rigidbody value or a destroyed Rigidbody all leave this local
			// null.
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				// The return keeps the call and the output writes from running with a null
				// Rigidbody.
				return;
			}

			// Unity derives mass from density and the volume of the attached colliders; example:
			// density 2 with a single unit cube collider (volume 1) gives a mass of 2.
			rigidbody.SetDensity ((System.Single)densityIn.Value);

			// Echoes the input object as given; it is not read back from the Rigidbody.
			densityOut.Value = densityIn.Value;
			
			result.Value = rigidbody;
			
			// Fires only after every output is written, so downstream blocks see the final values.
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// Calls AddForce with an explicit ForceMode; the force is applied in world space.
	/// </summary>
	[VisualLogicBlockAttribute("AddForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddForce()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - force (Vector3)\r\n - mode (ForceMode)\r\n\r\nOutput parameters:\r\n - force (Vector3)\r\n - mode (ForceMode)\r\n")]
	public class RigidbodyAddForceDo : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable forceIn;
		/// <summary>
		/// Unboxed as ForceMode, so it must hold a boxed ForceMode or a boxed int, otherwise In
		/// throws.
		/// </summary>
		public Variable modeIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable forceOut;
		public Variable modeOut;
		public Variable result;

		public RigidbodyAddForceDo(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// Example: ForceMode.Impulse with force (0, 10, 0) on a body of mass 2 changes its
			// velocity by (0, 5, 0), since an impulse is divided by mass.
			rigidbody.AddForce ((UnityEngine.Vector3)forceIn.Value, (UnityEngine.ForceMode)modeIn.Value);

			forceOut.Value = forceIn.Value;
			// Both arguments are echoed unchanged so a chain can reuse them without rewiring.
			modeOut.Value = modeIn.Value;
			
			result.Value = rigidbody;
			
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// Same call without a mode argument, so Unity applies its default ForceMode.Force.
	/// </summary>
	[VisualLogicBlockAttribute("AddForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddForce()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - force (Vector3)\r\n\r\nOutput parameters:\r\n - force (Vector3)\r\n")]
	public class RigidbodyAddForceDo1 : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable forceIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable forceOut;
		public Variable result;

		public RigidbodyAddForceDo1(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// forceIn must box a Vector3; any other type throws InvalidCastException instead of
			// taking the "Error" path.
			rigidbody.AddForce ((UnityEngine.Vector3)forceIn.Value);

			forceOut.Value = forceIn.Value;
			
			result.Value = rigidbody;
			
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// Takes the force as three separate floats instead of one Vector3, applied in world space with
	/// the default mode.
	/// </summary>
	[VisualLogicBlockAttribute("AddForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddForce()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n")]
	public class RigidbodyAddForceDo2 : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable xIn;
		public Variable yIn;
		/// <summary>
		/// All three components must be boxed floats; a boxed int or double in any of them throws
		/// while unboxing.
		/// </summary>
		public Variable zIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable xOut;
		public Variable yOut;
		public Variable zOut;
		public Variable result;

		public RigidbodyAddForceDo2(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// Example: x = 0f, y = 9.81f, z = 0f pushes the body straight up in world space.
			rigidbody.AddForce ((System.Single)xIn.Value, (System.Single)yIn.Value, (System.Single)zIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			// Each component is echoed on its own, in the same order as the inputs.
			zOut.Value = zIn.Value;
			
			result.Value = rigidbody;
			
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// Float components plus an explicit mode.
	/// </summary>
	[VisualLogicBlockAttribute("AddForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddForce()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - mode (ForceMode)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - mode (ForceMode)\r\n")]
	public class RigidbodyAddForceDo3 : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable xIn;
		public Variable yIn;
		public Variable zIn;
		public Variable modeIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable xOut;
		public Variable yOut;
		public Variable zOut;
		public Variable modeOut;
		public Variable result;

		public RigidbodyAddForceDo3(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// Example: x = 1f, y = 0f, z = 0f with ForceMode.VelocityChange adds 1 to the world x
			// velocity whatever the mass is.
			rigidbody.AddForce ((System.Single)xIn.Value, (System.Single)yIn.Value, (System.Single)zIn.Value, (UnityEngine.ForceMode)modeIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			// The mode is echoed as the same boxed value that was passed in.
			modeOut.Value = modeIn.Value;
			
			result.Value = rigidbody;
			
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// AddRelativeForce reads the force in the Rigidbody's local space, not in world space.
	/// </summary>
	[VisualLogicBlockAttribute("AddRelativeForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddRelativeForce()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - force (Vector3)\r\n - mode (ForceMode)\r\n\r\nOutput parameters:\r\n - force (Vector3)\r\n - mode (ForceMode)\r\n")]
	public class RigidbodyAddRelativeForceDo : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable forceIn;
		public Variable modeIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable forceOut;
		public Variable modeOut;
		public Variable result;

		public RigidbodyAddRelativeForceDo(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// Example: force (0, 0, 1) on a body turned 90 degrees about y pushes it along world
			// +x, because local forward then points along world +x.
			rigidbody.AddRelativeForce ((UnityEngine.Vector3)forceIn.Value, (UnityEngine.ForceMode)modeIn.Value);

			forceOut.Value = forceIn.Value;
			modeOut.Value = modeIn.Value;
			
			result.Value = rigidbody;
			
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// Local-space force with Unity's default ForceMode.Force.
	/// </summary>
	[VisualLogicBlockAttribute("AddRelativeForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddRelativeForce()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - force (Vector3)\r\n\r\nOutput parameters:\r\n - force (Vector3)\r\n")]
	public class RigidbodyAddRelativeForceDo1 : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable forceIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable forceOut;
		public Variable result;

		public RigidbodyAddRelativeForceDo1(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// forceIn must box a Vector3 or this cast throws.
			rigidbody.AddRelativeForce ((UnityEngine.Vector3)forceIn.Value);

			forceOut.Value = forceIn.Value;
			
			result.Value = rigidbody;
			
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// Local-space force given as three floats with the default mode.
	/// </summary>
	[VisualLogicBlockAttribute("AddRelativeForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddRelativeForce()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n")]
	public class RigidbodyAddRelativeForceDo2 : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable xIn;
		public Variable yIn;
		public Variable zIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable xOut;
		public Variable yOut;
		public Variable zOut;
		public Variable result;

		public RigidbodyAddRelativeForceDo2(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// Example: x = 0f, y = 0f, z = 5f pushes along the body's own forward axis, however it
			// is turned.
			rigidbody.AddRelativeForce ((System.Single)xIn.Value, (System.Single)yIn.Value, (System.Single)zIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			
			result.Value = rigidbody;
			
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// Local-space force as three floats with an explicit mode.
	/// </summary>
	[VisualLogicBlockAttribute("AddRelativeForce", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddRelativeForce()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - mode (ForceMode)\r\n\r\nOutput parameters:\r\n - x (Single)\r\n - y (Single)\r\n - z (Single)\r\n - mode (ForceMode)\r\n")]
	public class RigidbodyAddRelativeForceDo3 : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable xIn;
		public Variable yIn;
		public Variable zIn;
		public Variable modeIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable xOut;
		public Variable yOut;
		public Variable zOut;
		public Variable modeOut;
		public Variable result;

		public RigidbodyAddRelativeForceDo3(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// Each float and the mode are unboxed here, so a wrong boxed type in any of the four
			// inputs throws before any force is applied.
			rigidbody.AddRelativeForce ((System.Single)xIn.Value, (System.Single)yIn.Value, (System.Single)zIn.Value, (UnityEngine.ForceMode)modeIn.Value);

			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;
			zOut.Value = zIn.Value;
			// Outputs echo the inputs, not the resulting motion of the body.
			modeOut.Value = modeIn.Value;
			
			result.Value = rigidbody;
			
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// AddTorque applies a world-space torque with an explicit ForceMode.
	/// </summary>
	[VisualLogicBlockAttribute("AddTorque", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddTorque()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - torque (Vector3)\r\n - mode (ForceMode)\r\n\r\nOutput parameters:\r\n - torque (Vector3)\r\n - mode (ForceMode)\r\n")]
	public class RigidbodyAddTorqueDo : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable torqueIn;
		public Variable modeIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable torqueOut;
		public Variable modeOut;
		public Variable result;

		public RigidbodyAddTorqueDo(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// Example: torque (0, 1, 0) with ForceMode.VelocityChange adds 1 radian per second of
			// spin about world y.
			rigidbody.AddTorque ((UnityEngine.Vector3)torqueIn.Value, (UnityEngine.ForceMode)modeIn.Value);

			torqueOut.Value = torqueIn.Value;
			modeOut.Value = modeIn.Value;
			
			result.Value = rigidbody;
			
			this.ActivateTrigger (); 
		}		
	}	

	/// <summary>
	/// World-space torque with Unity's default ForceMode.Force.
	/// </summary>
	[VisualLogicBlockAttribute("AddTorque", "UnityEngine/Rigidbody", ParentName="Rigidbody Do")]
	[VisualLogicBlockDescriptionAttribute("Rigidbody.AddTorque()\r\n\r\nInput parameters:\r\n - Rigidbody Instance (Rigidbody)\r\n - torque (Vector3)\r\n\r\nOutput parameters:\r\n - torque (Vector3)\r\n")]
	public class RigidbodyAddTorqueDo1 : LogicBlock
	{
		// Input parameters
		public Variable RigidbodyIn;
		public Variable torqueIn;
		
		// Internal variables
		public Variable errorMessage;

		// Output parameters
		public Variable torqueOut;
		public Variable result;

		public RigidbodyAddTorqueDo1(){}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rigidbody rigidbody = RigidbodyIn.Value as UnityEngine.Rigidbody;
			
			if(rigidbody == null)
			{
				this.errorMessage.Value = (object) "Rigidbody Instance is NULL";
				this.ActivateTrigger ("Error");
				return;
			}

			// torqueIn must box a Vector3 or this cast throws InvalidCastException.
			rigidbody.AddTorque ((UnityEngine.Vector3)torqueIn.Value);

			// The torque is echoed as given, not read back from the body.
			torqueOut.Value = torqueIn.Value;
			
			result.Value = rigidbody;
			
			// Success trigger, reached only once the call and every output write are done.
			this.ActivateTrigger (); 
		}		
	}	


}
