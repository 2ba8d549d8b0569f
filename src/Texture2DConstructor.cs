/*
 * Wraps Unity's Texture and Texture2D API as visual logic blocks. There are three Texture2D
 * constructor blocks with growing argument lists, Get and Set blocks for the two static texture
 * settings, and Get and Set blocks for per-instance texture properties. Entry-triggered blocks
 * read their inputs from public Variable fields, make one Unity call, write their outputs, and
 * then activate a trigger. Instance blocks accept their input through an as cast and report Error
 * with a fixed message when it is null or not a Texture, while constructor blocks catch any
 * exception instead. The static Get blocks have no entry trigger and produce their value whenever
 * the variable is read, through a handler named in an attribute.
 */
using System;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Texture2D constructor block.
	/// </summary>
	[VisualLogicBlockDescription( "Texture2D Constructor\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - width (Int32)\r\n" +
		" - height (Int32)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - width (Int32)\r\n" +
		" - height (Int32)\r\n" +
		" - result (Instance of Texture2D)\r\n" +
		" - errorMessage (String)\r\n" )]

	[VisualLogicBlock( "Instance", "UnityEngine/Texture2D", ParentName = "Texture2D Create" )]
	public class Texture2DConstructor : LogicBlock
	{
		/// <summary>
		/// These are the inputs read by In. The Out fields receive the same input values, but only
		/// after the constructor has returned a texture.
		/// </summary>
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		/// <summary>
		/// On success this holds the new Texture2D. It is written before the pass-through outputs.
		/// </summary>
		public Variable result;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both names are registered at initialization. In activates Error by name on failure
			// and calls ActivateTrigger without a name on success.
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// Any exception leaves through the Error trigger instead of propagating. This covers
			// an input value that cannot be cast to int, an exception from the Texture2D
			// constructor itself, and an unassigned Variable field.
			try
			{
				// Width 256 and height 128 yield a 256 by 128 texture, and the same two numbers
				// are then copied to widthOut and heightOut. If a later line in the try throws,
				// result already holds the new texture even though Error fires.
				result.Value = new Texture2D( (int)widthIn.Value, (int)heightIn.Value ); 
				widthOut.Value = widthIn.Value;
				heightOut.Value = heightIn.Value;
				ActivateTrigger();
			}
			catch
			{
				// Any error
				errorMessage.Value = "Object creation error!";
				// The message is fixed and does not carry the exception text. errorMessage is
				// written only on this path, so after a success it keeps whatever value it held
				// before.
				ActivateTrigger( "Error" );
			}
		}
	}

	/// <summary>
	/// Texture2D constructor block.
	/// </summary>
	[VisualLogicBlockDescription( "Texture2D Constructor\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - width (Int32)\r\n" +
		" - height (Int32)\r\n" +
		" - format (TextureFormat)\r\n" +
		" - mipmap (Boolean)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - width (Int32)\r\n" +
		" - height (Int32)\r\n" +
		" - format (TextureFormat)\r\n" +
		" - mipmap (Boolean)\r\n" +
		" - result (Instance of Texture2D)\r\n" +
		" - errorMessage (String)\r\n" )]

	[VisualLogicBlock( "Instance", "UnityEngine/Texture2D", ParentName = "Texture2D Create" )]
	public class Texture2DConstructor1 : LogicBlock
	{
		/// <summary>
		/// This is the same pattern as the two-argument block with format and mipmap added. Each In
		/// field has an Out twin that is written only after the texture exists.
		/// </summary>
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable formatIn;
		public Variable formatOut;
		public Variable mipmapIn;
		public Variable mipmapOut;
		public Variable result;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// The format cast accepts a boxed TextureFormat, and also a boxed Int32, because
				// the runtime allows unboxing an int into an enum whose underlying type is int.
				// mipmap must hold a bool, since unboxing does not convert numbers. A null mipmap
				// also throws, and the catch handles all of these.
				result.Value = new Texture2D( (int)widthIn.Value, (int)heightIn.Value, (TextureFormat)formatIn.Value, (bool)mipmapIn.Value ); 
				widthOut.Value = widthIn.Value;
				heightOut.Value = heightIn.Value;
				formatOut.Value = formatIn.Value;
				mipmapOut.Value = mipmapIn.Value;
				ActivateTrigger();
			}
			catch
			{
				// Any error
				errorMessage.Value = "Object creation error!";
				// Every failure in the try ends here, including failed unboxing casts. Earlier
				// outputs written before the failure keep their new values.
				ActivateTrigger( "Error" );
			}
		}
	}

	/// <summary>
	/// Texture2D constructor block.
	/// </summary>
	[VisualLogicBlockDescription( "Texture2D Constructor\r\n" +
		"\r\n" +
		"Input parameters:\r\n" +
		" - width (Int32)\r\n" +
		" - height (Int32)\r\n" +
		" - format (TextureFormat)\r\n" +
		" - mipmap (Boolean)\r\n" +
		" - linear (Boolean)\r\n" +
		"\r\n" +
		"Output parameters:\r\n" +
		" - width (Int32)\r\n" +
		" - height (Int32)\r\n" +
		" - format (TextureFormat)\r\n" +
		" - mipmap (Boolean)\r\n" +
		" - linear (Boolean)\r\n" +
		" - result (Instance of Texture2D)\r\n" +
		" - errorMessage (String)\r\n" )]

	[VisualLogicBlock( "Instance", "UnityEngine/Texture2D", ParentName = "Texture2D Create" )]
	public class Texture2DConstructor2 : LogicBlock
	{
		/// <summary>
		/// Same layout as the four-argument block plus linear. The In and Out pairs line up one to
		/// one, and result and errorMessage hold the outcome.
		/// </summary>
		public Variable widthIn;
		public Variable widthOut;
		public Variable heightIn;
		public Variable heightOut;
		public Variable formatIn;
		public Variable formatOut;
		public Variable mipmapIn;
		public Variable mipmapOut;
		public Variable linearIn;
		public Variable linearOut;
		public Variable result;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// linear is the fifth argument, after mipmap. Both are bools, so swapping them
				// would still compile, and the order must match the Texture2D overload.
				result.Value = new Texture2D( (int)widthIn.Value, (int)heightIn.Value, (TextureFormat)formatIn.Value, (bool)mipmapIn.Value, (bool)linearIn.Value ); 
				widthOut.Value = widthIn.Value;
				heightOut.Value = heightIn.Value;
				formatOut.Value = formatIn.Value;
				mipmapOut.Value = mipmapIn.Value;
				// All five pass-through outputs are written only once the constructor has
				// returned. On failure none of them change unless an earlier one was already set.
				linearOut.Value = linearIn.Value;
				ActivateTrigger();
			}
			catch
			{
				// Any error
				errorMessage.Value = "Object creation error!";
				// Failure reporting is identical to the other constructor blocks: a fixed message,
				// then the Error trigger.
				ActivateTrigger( "Error" );
			}
		}
	}

	/// <summary>
	/// This class describes TexturemasterTextureLimitGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return masterTextureLimit (Int32) property of Texture" )]
	[VisualLogicBlock("masterTextureLimit", "UnityEngine/Texture", ParentName = "Texture Get" )]
	public class TexturemasterTextureLimitGet : LogicBlock
	{
		/// <summary>
		/// The string names the handler method below, so renaming that method requires updating
		/// this attribute. The block has no entry trigger, and its output is computed whenever the
		/// variable's value is requested.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "masterTextureLimitOut_onGetValue")]
		public Variable masterTextureLimit;

		/// <summary>
		/// Reads the static, application-wide setting at call time. Two reads can differ if a Set
		/// block ran in between.
		/// </summary>
		public void masterTextureLimitOut_onGetValue( VariableEventArgs args )
		{
			args.variableValue = Texture.masterTextureLimit;
		}
	}

	/// <summary>
	/// This class describes TexturemasterTextureLimitSet block
	/// </summary>
	[VisualLogicBlockDescription( "Sets masterTextureLimit (Int32) property of Texture" )]
	[VisualLogicBlock( "masterTextureLimit", "UnityEngine/Texture", ParentName = "Texture Set" )]
	public class TexturemasterTextureLimitSet : LogicBlock
	{
		/// <summary>
		/// Holds the new limit. It is unboxed to int with no guard, and this block registers no
		/// Error trigger, so a value of another type throws out of In.
		/// </summary>
		public Variable masterTextureLimit;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger]
		public void In()
		{
			// This changes a static setting shared by all textures, which is why the block takes
			// no texture input.
			Texture.masterTextureLimit = (int)masterTextureLimit.Value;
			ActivateTrigger();
			// The standard trigger and then the custom triggers are activated, both after the new
			// value is in place.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			// Returning true enables the custom triggers that In activates.
			return true;
		}
	}

	/// <summary>
	/// This class describes TextureanisotropicFilteringGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return anisotropicFiltering (AnisotropicFiltering) property of Texture" )]
	[VisualLogicBlock("anisotropicFiltering", "UnityEngine/Texture", ParentName = "Texture Get" )]
	public class TextureanisotropicFilteringGet : LogicBlock
	{
		/// <summary>
		/// Like the masterTextureLimit getter, the value is produced on read through the handler
		/// whose name is given here.
		/// </summary>
		[ParameterEvents(OnGetValueDelegate = "anisotropicFilteringOut_onGetValue")]
		public Variable anisotropicFiltering;

		public void anisotropicFilteringOut_onGetValue( VariableEventArgs args )
		{
			// Returns the current global AnisotropicFiltering enum value, boxed, at the moment of
			// the read.
			args.variableValue = Texture.anisotropicFiltering;
		}
	}

	/// <summary>
	/// This class describes TextureanisotropicFilteringSet block
	/// </summary>
	[VisualLogicBlockDescription( "Sets anisotropicFiltering (AnisotropicFiltering) property of Texture" )]
	[VisualLogicBlock( "anisotropicFiltering", "UnityEngine/Texture", ParentName = "Texture Set" )]
	public class TextureanisotropicFilteringSet : LogicBlock
	{
		public Variable anisotropicFiltering;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}

		[EntryTrigger]
		public void In()
		{
			// The enum cast accepts a boxed AnisotropicFiltering or a boxed Int32. An int outside
			// the defined values is still assigned, because C# enum casts do no range check.
			Texture.anisotropicFiltering = (AnisotropicFiltering)anisotropicFiltering.Value;
			ActivateTrigger();
			// As in the other static setter, custom triggers fire after the standard one.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// This class describes TexturewidthGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return width (Int32) property of Texture" )]
	[VisualLogicBlock("width", "UnityEngine/Texture", ParentName = "Texture Get" )]
	public class TexturewidthGet : LogicBlock
	{
		/// <summary>
		/// TextureIn may hold any object. In uses it only if it is a Texture or a type derived from
		/// Texture.
		/// </summary>
		public Variable TextureIn;
		public Variable widthOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			// The flag is true exactly when the cast succeeded. The else branch therefore runs for
			// every non-null texture, and each call activates exactly one trigger.
			const bool expectedValue = true;
			// A null value and a non-Texture object both give null here and share the same error
			// message.
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// A 256 by 128 texture gives 256. The output is written before the trigger is
				// activated, so it is already in place when the trigger fires.
				widthOut.Value = texture.width;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturewidthSet block
	/// </summary>
	[VisualLogicBlockDescription( "Sets width (Int32) property of Texture" )]
	[VisualLogicBlock( "width", "UnityEngine/Texture", ParentName = "Texture Set" )]
	public class TexturewidthSet : LogicBlock
	{
		public Variable TextureIn;
		public Variable widthIn;
		/// <summary>
		/// Receives the same object as TextureIn, not a copy, since Texture is a reference type.
		/// </summary>
		public Variable TextureOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// The cast runs outside any try. A non-int widthIn value throws out of In instead
				// of reaching Error, and TextureOut is then left unchanged.
				texture.width = (int)widthIn.Value;
				// Exposes the modified instance, so a following block can read or change the same
				// texture.
				TextureOut.Value = texture;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TextureheightGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return height (Int32) property of Texture" )]
	[VisualLogicBlock("height", "UnityEngine/Texture", ParentName = "Texture Get" )]
	public class TextureheightGet : LogicBlock
	{
		public Variable TextureIn;
		public Variable heightOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// Same flow as the width getter, reading height instead.
				heightOut.Value = texture.height;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TextureheightSet block
	/// </summary>
	[VisualLogicBlockDescription( "Sets height (Int32) property of Texture" )]
	[VisualLogicBlock("height", "UnityEngine/Texture", ParentName = "Texture Set" )]
	public class TextureheightSet : LogicBlock
	{
		public Variable TextureIn;
		public Variable heightIn;
		public Variable TextureOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// Same unguarded int cast as the width setter. TextureOut is set only after the
				// assignment succeeds.
				texture.height = (int)heightIn.Value;
				TextureOut.Value = texture;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturefilterModeGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return filterMode (FilterMode) property of Texture" )]
	[VisualLogicBlock("filterMode", "UnityEngine/Texture", ParentName = "Texture Get" )]
	public class TexturefilterModeGet : LogicBlock
	{
		public Variable TextureIn;
		/// <summary>
		/// Output name casing differs from the property name. Wiring refers to this field as
		/// filtermodeOut.
		/// </summary>
		public Variable filtermodeOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// The FilterMode enum value is stored boxed in the output.
				filtermodeOut.Value = texture.filterMode;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturefilterModeSet block
	/// </summary>
	[VisualLogicBlockDescription( "Sets filterMode (FilterMode) property of Texture" )]
	[VisualLogicBlock("filterMode", "UnityEngine/Texture", ParentName = "Texture Set" )]
	public class TexturefilterModeSet : LogicBlock
	{
		public Variable TextureIn;
		public Variable filterModeIn;
		public Variable TextureOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// Accepts a boxed FilterMode or a boxed Int32. An int outside the defined
				// FilterMode values is assigned without a range check on this side.
				texture.filterMode = (FilterMode)filterModeIn.Value;
				TextureOut.Value = texture;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TextureanisoLevelGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return anisoLevel (Int32) property of Texture" )]
	[VisualLogicBlock("anisoLevel", "UnityEngine/Texture", ParentName = "Texture Get" )]
	public class TextureanisoLevelGet : LogicBlock
	{
		public Variable TextureIn;
		public Variable anisolevelOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// anisoLevel is read as an int from the texture at the time In runs.
				anisolevelOut.Value = texture.anisoLevel;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TextureanisoLevelSet block
	/// </summary>
	[VisualLogicBlockDescription( "Sets anisoLevel (Int32) property of Texture" )]
	[VisualLogicBlock("anisoLevel", "UnityEngine/Texture", ParentName = "Texture Set" )]
	public class TextureanisoLevelSet : LogicBlock
	{
		public Variable TextureIn;
		public Variable anisoLevelIn;
		public Variable TextureOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// The int is handed to Unity with no range check in this block.
				texture.anisoLevel = (int)anisoLevelIn.Value;
				TextureOut.Value = texture;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturewrapModeGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return wrapMode (TextureWrapMode) property of Texture" )]
	[VisualLogicBlock("wrapMode", "UnityEngine/Texture", ParentName = "Texture Get" )]
	public class TexturewrapModeGet : LogicBlock
	{
		public Variable TextureIn;
		public Variable wrapmodeOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// The TextureWrapMode enum value is stored boxed in the output.
				wrapmodeOut.Value = texture.wrapMode;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturewrapModeSet block
	/// </summary>
	[VisualLogicBlockDescription( "Sets wrapMode (TextureWrapMode) property of Texture" )]
	[VisualLogicBlock("wrapMode", "UnityEngine/Texture", ParentName = "Texture Set" )]
	public class TexturewrapModeSet : LogicBlock
	{
		public Variable TextureIn;
		public Variable wrapModeIn;
		public Variable TextureOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// Accepts a boxed TextureWrapMode or a boxed Int32, with the same lack of range
				// checking as the other enum setters.
				texture.wrapMode = (TextureWrapMode)wrapModeIn.Value;
				TextureOut.Value = texture;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturemipMapBiasGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return mipMapBias (Single) property of Texture" )]
	[VisualLogicBlock("mipMapBias", "UnityEngine/Texture", ParentName = "Texture Get" )]
	public class TexturemipMapBiasGet : LogicBlock
	{
		public Variable TextureIn;
		public Variable mipmapbiasOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// mipMapBias is a float and is stored boxed as a float.
				mipmapbiasOut.Value = texture.mipMapBias;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturemipMapBiasSet block
	/// </summary>
	[VisualLogicBlockDescription( "Sets mipMapBias (Single) property of Texture" )]
	[VisualLogicBlock("mipMapBias", "UnityEngine/Texture", ParentName = "Texture Set" )]
	public class TexturemipMapBiasSet : LogicBlock
	{
		public Variable TextureIn;
		public Variable mipMapBiasIn;
		public Variable TextureOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// The value must be boxed as float. For example, 0.5 stored as a double fails the
				// unboxing cast and throws out of In.
				texture.mipMapBias = (float)mipMapBiasIn.Value;
				TextureOut.Value = texture;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturetexelSizeGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return texelSize (Vector2) property of Texture" )]
	[VisualLogicBlock("texelSize", "UnityEngine/Texture", ParentName = "Texture Get" )]
	public class TexturetexelSizeGet : LogicBlock
	{
		public Variable TextureIn;
		public Variable texelsizeOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// texelSize is the reciprocal of the dimensions. A 256 by 128 texture gives
				// (0.00390625, 0.0078125).
				texelsizeOut.Value = texture.texelSize;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturenameGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return name (String) property of Texture" )]
	[VisualLogicBlock("name", "UnityEngine/Texture", ParentName = "[Inherited] Texture Get" ), Obsolete]
	public class TexturenameGet : LogicBlock
	{
		/// <summary>
		/// Obsolete is applied to the class, so code that refers to it gets a compiler warning. The
		/// category name marks the property as inherited rather than declared on Texture.
		/// </summary>
		public Variable TextureIn;
		public Variable nameOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// The name string is copied to the output reference as is and may be empty.
				nameOut.Value = texture.name;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturenameSet block
	/// </summary>
	[VisualLogicBlockDescription( "Sets name (String) property of Texture" )]
	[VisualLogicBlock("name", "UnityEngine/Texture", ParentName = "[Inherited] Texture Set" ), Obsolete]
	public class TexturenameSet : LogicBlock
	{
		public Variable TextureIn;
		public Variable nameIn;
		public Variable TextureOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// Casting a null object to string yields null rather than throwing, so a null
				// nameIn reaches the name setter unchanged.
				texture.name = (string)nameIn.Value;
				TextureOut.Value = texture;
				ActivateTrigger();
			}

		}
	}

	/// <summary>
	/// This class describes TexturehideFlagsGet block
	/// </summary>
	[VisualLogicBlockDescription( "Return hideFlags (HideFlags) property of Texture" )]
	[VisualLogicBlock("hideFlags", "UnityEngine/Texture", ParentName = "[Inherited] Texture Get" ), Obsolete]
	public class TexturehideFlagsGet : LogicBlock
	{
		public Variable TextureIn;
		/// <summary>
		/// Output name casing differs from the property name. Wiring refers to this field as
		/// hideflagsOut.
		/// </summary>
		public Variable hideflagsOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}

		[EntryTrigger]
		public void In()
		{
			const bool expectedValue = true;
			Texture texture = TextureIn.Value as Texture;
			bool result = texture != null;
			if ( !result )
			{
				errorMessage.Value = "Texture is NULL";
				ActivateTrigger( "Error" );
			}
			else if ( result == expectedValue )
			{
				// HideFlags is a flags enum, so the boxed value can combine several bits at once.
				hideflagsOut.Value = texture.hideFlags;
				ActivateTrigger();
			}

		}
	}
}
