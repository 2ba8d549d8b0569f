/*
 * Wraps UnityEngine's CollisionFlags, Color32 and Color types as visual logic blocks that read
 * fields, write fields, interpolate, construct values and expose built-in colour constants. Blocks
 * with an In method run when their entry trigger fires: they unbox inputs from Variable objects,
 * compute, store results in output Variables, then fire output triggers. Getter blocks have no In
 * method; a ParameterEvents attribute names a handler that fills in the output value from the
 * current input. Setter blocks never change their input Variable: they unbox a struct copy, change
 * one field and store the copy in a separate output.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Branches on equality of two CollisionFlags values. Flags are compared as whole values, so
	/// Sides|Above does not match Sides alone.
	/// </summary>
	[VisualLogicBlockDescription(@"Compares the two CollisionFlags enumerations")]
	[VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/CollisionFlags", ParentName = "CollisionFlags Do")]
	public class CollisionFlagsCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			// Both branches are registered here because In chooses between them. The no-argument
			// call is the match path and "FALSE" is the mismatch path.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		[EntryTrigger]
		public void In()
		{
			// The cast on each side unboxes the stored object. If either Variable holds something
			// that cannot be unboxed as CollisionFlags, an InvalidCastException leaves In before
			// any trigger fires.
			result.Value = ((CollisionFlags)lhs.Value == (CollisionFlags)rhs.Value);
			// The branch reads back the bool just stored, so result is already set when either
			// output runs. Downstream blocks can read it without recomputing.
			if((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
	/// <summary>
	/// Getter pattern: there is no entry trigger and no In. The attribute ties rOut to the handler
	/// below, which reads Color32In each time the value is requested.
	/// </summary>
	[VisualLogicBlock("r", "UnityEngine/Color32", ParentName = "Color32 Get")]
	[VisualLogicBlockDescription(@"Return r (Byte) field of Color32")]
	public class Color32rGet : LogicBlock
	{
		public Variable Color32In;
		[ParameterEvents(OnGetValueDelegate = "rOutOut_onGetValue")]
		public Variable rOut;
		/// <summary>
		/// Unboxes the current Color32 and returns its r byte, so the value follows whatever
		/// Color32In holds at read time.
		/// </summary>
		public void rOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color32)Color32In.Value).r;
		}
	}
	/// <summary>
	/// Setter pattern shared by every Color32 and Color field setter below: copy the struct,
	/// overwrite one field and publish the copy on the output.
	/// </summary>
	[VisualLogicBlockDescription(@"Sets r (Byte) field of Color32")]
	[VisualLogicBlock("r", "UnityEngine/Color32", ParentName = "Color32 Set")]
	public class Color32rSet : LogicBlock
	{
		public Variable Color32In;
		public Variable rIn;
		public Variable Color32Out;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Color32 is a struct, so unboxing yields a copy. Changing temp leaves the value
			// inside Color32In untouched, which is why the result needs its own output Variable.
			Color32 temp = (Color32)Color32In.Value;
			// (byte) is an unboxing cast, not a conversion. A boxed int such as 200 throws
			// InvalidCastException, and no Exit fires because there is no try here.
			temp.r = (byte)rIn.Value;
			// The output is written before any trigger fires, so blocks that run from Exit see the
			// new colour.
			Color32Out.Value = temp;
			ActivateTrigger();
			// Custom triggers fire after the standard output, so anything attached to the standard
			// trigger runs first.
			ActivateCustomTriggers();
		}
		/// <summary>
		/// Returning true switches on the custom-trigger support that In calls through
		/// ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Same getter pattern as r, reading the g byte of the current Color32In.
	/// </summary>
	[VisualLogicBlockDescription(@"Return g (Byte) field of Color32")]
	[VisualLogicBlock("g", "UnityEngine/Color32", ParentName = "Color32 Get")]
	public class Color32gGet : LogicBlock
	{
		public Variable Color32In;
		[ParameterEvents(OnGetValueDelegate = "gOutOut_onGetValue")]
		public Variable gOut;
		public void gOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color32)Color32In.Value).g;
		}
	}
	[VisualLogicBlockDescription(@"Sets g (Byte) field of Color32")]
	[VisualLogicBlock("g", "UnityEngine/Color32", ParentName = "Color32 Set")]
	public class Color32gSet : LogicBlock
	{
		public Variable Color32In;
		public Variable gIn;
		public Variable Color32Out;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color32 temp = (Color32)Color32In.Value;
			temp.g = (byte)gIn.Value;
			Color32Out.Value = temp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Same getter pattern, reading the b byte.
	/// </summary>
	[VisualLogicBlockDescription(@"Return b (Byte) field of Color32")]
	[VisualLogicBlock("b", "UnityEngine/Color32", ParentName = "Color32 Get")]
	public class Color32bGet : LogicBlock
	{
		public Variable Color32In;
		[ParameterEvents(OnGetValueDelegate = "bOutOut_onGetValue")]
		public Variable bOut;
		public void bOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color32)Color32In.Value).b;
		}
	}
	[VisualLogicBlockDescription(@"Sets b (Byte) field of Color32")]
	[VisualLogicBlock("b", "UnityEngine/Color32", ParentName = "Color32 Set")]
	public class Color32bSet : LogicBlock
	{
		public Variable Color32In;
		public Variable bIn;
		public Variable Color32Out;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color32 temp = (Color32)Color32In.Value;
			temp.b = (byte)bIn.Value;
			Color32Out.Value = temp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Same getter pattern, reading the a byte. It is a raw byte from 0 to 255, not a 0 to 1 float.
	/// </summary>
	[VisualLogicBlockDescription(@"Return a (Byte) field of Color32")]
	[VisualLogicBlock("a", "UnityEngine/Color32", ParentName = "Color32 Get")]
	public class Color32aGet : LogicBlock
	{
		public Variable Color32In;
		[ParameterEvents(OnGetValueDelegate = "aOutOut_onGetValue")]
		public Variable aOut;
		public void aOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color32)Color32In.Value).a;
		}
	}
	[VisualLogicBlockDescription(@"Sets a (Byte) field of Color32")]
	[VisualLogicBlock("a", "UnityEngine/Color32", ParentName = "Color32 Set")]
	public class Color32aSet : LogicBlock
	{
		public Variable Color32In;
		public Variable aIn;
		public Variable Color32Out;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color32 temp = (Color32)Color32In.Value;
			temp.a = (byte)aIn.Value;
			Color32Out.Value = temp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Interpolates between two Color32 values and echoes every input on a matching output so a
	/// chain can carry them onward.
	/// </summary>
	[VisualLogicBlockDescription(@"Color32.Lerp()

Input parameters:
 - a (Color32)
 - b (Color32)
 - t (Single)

Output parameters:
 - a (Color32)
 - b (Color32)
 - t (Single)
 - result (Color32)
")]
	[VisualLogicBlock("Lerp", "UnityEngine/Color32", ParentName = "Color32 Do")]
	public class Color32LerpDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			// Color32.Lerp clamps t to the range 0 to 1 and interpolates each byte channel. With
			// a.r = 0, b.r = 200 and t = 0.25, result.r is 50. With t = 1.5, t is clamped to 1 and
			// result.r is 200. tIn must hold a boxed float; a boxed double fails the unboxing
			// cast.
			result.Value = Color32.Lerp((Color32)aIn.Value, (Color32)bIn.Value, (float)tIn.Value);
			// The pass-through copies are written only after Lerp succeeds, so a failed cast
			// leaves all four outputs unchanged.
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Builds a Color32 from four byte inputs, switching to the Error output instead of throwing
	/// when construction fails.
	/// </summary>
	[VisualLogicBlock("Instance", "UnityEngine/Color32", ParentName = "Color32 Create")]
	[VisualLogicBlockDescription(@"Color32 Constructor

Input parameters:
 - r (Byte)
 - g (Byte)
 - b (Byte)
 - a (Byte)

Output parameters:
 - r (Byte)
 - g (Byte)
 - b (Byte)
 - a (Byte)
 - result (Instance of Color32)
 - errorMessage (String)
")]
	public class Color32Constructor : LogicBlock
	{
		public Variable rIn;
		public Variable rOut;
		public Variable gIn;
		public Variable gOut;
		public Variable bIn;
		public Variable bOut;
		public Variable aIn;
		public Variable aOut;
		public Variable result;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Every input must be a boxed byte. For example, a boxed int 255 in rIn makes the
			// unboxing cast throw, and control goes to the catch.
			try
			{
				// result is assigned only once all four casts have succeeded, so on error result
				// and the pass-through outputs keep their earlier values.
				result.Value = new Color32((byte)rIn.Value, (byte)gIn.Value, (byte)bIn.Value, (byte)aIn.Value);
				rOut.Value = rIn.Value;
				gOut.Value = gIn.Value;
				bOut.Value = bIn.Value;
				aOut.Value = aIn.Value;
				ActivateTrigger();
			}
			catch 
			{
				// The catch takes every exception and reports the same fixed text. The exception
				// detail is not kept.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
	/// <summary>
	/// Same getter pattern for Color, whose channels are floats.
	/// </summary>
	[VisualLogicBlock("r", "UnityEngine/Color", ParentName = "Color Get")]
	[VisualLogicBlockDescription(@"Return r (Single) field of Color")]
	public class ColorrGet : LogicBlock
	{
		public Variable ColorIn;
		[ParameterEvents(OnGetValueDelegate = "rOutOut_onGetValue")]
		public Variable rOut;
		public void rOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color)ColorIn.Value).r;
		}
	}
	/// <summary>
	/// Float setter pattern for Color, mirroring the Color32 setters with a float in place of a
	/// byte.
	/// </summary>
	[VisualLogicBlockDescription(@"Sets r (Single) field of Color")]
	[VisualLogicBlock("r", "UnityEngine/Color", ParentName = "Color Set")]
	public class ColorrSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable rIn;
		public Variable ColorOut;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color temp = (Color)ColorIn.Value;
			// Fields of Color are plain floats and are not clamped here. Setting r to 2.5 stores
			// 2.5, which lets HDR-style values pass through. A boxed double or int in rIn fails
			// the unboxing cast.
			temp.r = (float)rIn.Value;
			ColorOut.Value = temp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("g", "UnityEngine/Color", ParentName = "Color Get")]
	[VisualLogicBlockDescription(@"Return g (Single) field of Color")]
	public class ColorgGet : LogicBlock
	{
		public Variable ColorIn;
		[ParameterEvents(OnGetValueDelegate = "gOutOut_onGetValue")]
		public Variable gOut;
		public void gOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color)ColorIn.Value).g;
		}
	}
	[VisualLogicBlockDescription(@"Sets g (Single) field of Color")]
	[VisualLogicBlock("g", "UnityEngine/Color", ParentName = "Color Set")]
	public class ColorgSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable gIn;
		public Variable ColorOut;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color temp = (Color)ColorIn.Value;
			// Same copy-and-replace step as the r setter, for g.
			temp.g = (float)gIn.Value;
			ColorOut.Value = temp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("b", "UnityEngine/Color", ParentName = "Color Get")]
	[VisualLogicBlockDescription(@"Return b (Single) field of Color")]
	public class ColorbGet : LogicBlock
	{
		public Variable ColorIn;
		[ParameterEvents(OnGetValueDelegate = "bOutOut_onGetValue")]
		public Variable bOut;
		public void bOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color)ColorIn.Value).b;
		}
	}
	[VisualLogicBlockDescription(@"Sets b (Single) field of Color")]
	[VisualLogicBlock("b", "UnityEngine/Color", ParentName = "Color Set")]
	public class ColorbSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable bIn;
		public Variable ColorOut;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color temp = (Color)ColorIn.Value;
			// Same copy-and-replace step, for b.
			temp.b = (float)bIn.Value;
			ColorOut.Value = temp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	[VisualLogicBlock("a", "UnityEngine/Color", ParentName = "Color Get")]
	[VisualLogicBlockDescription(@"Return a (Single) field of Color")]
	public class ColoraGet : LogicBlock
	{
		public Variable ColorIn;
		[ParameterEvents(OnGetValueDelegate = "aOutOut_onGetValue")]
		public Variable aOut;
		public void aOutOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = ((Color)ColorIn.Value).a;
		}
	}
	[VisualLogicBlockDescription(@"Sets a (Single) field of Color")]
	[VisualLogicBlock("a", "UnityEngine/Color", ParentName = "Color Set")]
	public class ColoraSet : LogicBlock
	{
		public Variable ColorIn;
		public Variable aIn;
		public Variable ColorOut;
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color temp = (Color)ColorIn.Value;
			// Same copy-and-replace step, for alpha. Values outside 0 to 1 are kept as given.
			temp.a = (float)aIn.Value;
			ColorOut.Value = temp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Constant getters take no input Variable. Each handler returns one of Color's static presets
	/// each time the output is read.
	/// </summary>
	[VisualLogicBlockDescription(@"Return red (Color) property of Color")]
	[VisualLogicBlock("red", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorredGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "redOut_onGetValue")]
		public Variable red;
		public void redOut_onGetValue(VariableEventArgs args)
		{
			// Color.red is (1, 0, 0, 1).
			args.variableValue = Color.red;
		}
	}
	[VisualLogicBlockDescription(@"Return green (Color) property of Color")]
	[VisualLogicBlock("green", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorgreenGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "greenOut_onGetValue")]
		public Variable green;
		public void greenOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.green;
		}
	}
	[VisualLogicBlockDescription(@"Return blue (Color) property of Color")]
	[VisualLogicBlock("blue", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorblueGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "blueOut_onGetValue")]
		public Variable blue;
		public void blueOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.blue;
		}
	}
	[VisualLogicBlockDescription(@"Return white (Color) property of Color")]
	[VisualLogicBlock("white", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorwhiteGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "whiteOut_onGetValue")]
		public Variable white;
		public void whiteOut_onGetValue(VariableEventArgs args)
		{
			// Color.white is (1, 1, 1, 1), the top of the standard 0 to 1 range.
			args.variableValue = Color.white;
		}
	}
	[VisualLogicBlockDescription(@"Return black (Color) property of Color")]
	[VisualLogicBlock("black", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorblackGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "blackOut_onGetValue")]
		public Variable black;
		public void blackOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.black;
		}
	}
	[VisualLogicBlockDescription(@"Return yellow (Color) property of Color")]
	[VisualLogicBlock("yellow", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColoryellowGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "yellowOut_onGetValue")]
		public Variable yellow;
		public void yellowOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.yellow;
		}
	}
	[VisualLogicBlockDescription(@"Return cyan (Color) property of Color")]
	[VisualLogicBlock("cyan", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorcyanGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "cyanOut_onGetValue")]
		public Variable cyan;
		public void cyanOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.cyan;
		}
	}
	[VisualLogicBlockDescription(@"Return magenta (Color) property of Color")]
	[VisualLogicBlock("magenta", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColormagentaGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "magentaOut_onGetValue")]
		public Variable magenta;
		public void magentaOut_onGetValue(VariableEventArgs args)
		{
			args.variableValue = Color.magenta;
		}
	}
	[VisualLogicBlockDescription(@"Return gray (Color) property of Color")]
	[VisualLogicBlock("gray", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorgrayGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "grayOut_onGetValue")]
		public Variable gray;
		public void grayOut_onGetValue(VariableEventArgs args)
		{
			// Color.gray is (0.5, 0.5, 0.5, 1).
			args.variableValue = Color.gray;
		}
	}
	[VisualLogicBlockDescription(@"Return grey (Color) property of Color")]
	[VisualLogicBlock("grey", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorgreyGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "greyOut_onGetValue")]
		public Variable grey;
		public void greyOut_onGetValue(VariableEventArgs args)
		{
			// Color.grey returns the same value as Color.gray; both spellings are exposed.
			args.variableValue = Color.grey;
		}
	}
	[VisualLogicBlockDescription(@"Return clear (Color) property of Color")]
	[VisualLogicBlock("clear", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorclearGet : LogicBlock
	{
		[ParameterEvents(OnGetValueDelegate = "clearOut_onGetValue")]
		public Variable clear;
		public void clearOut_onGetValue(VariableEventArgs args)
		{
			// Color.clear is (0, 0, 0, 0), so unlike the other presets its alpha is zero.
			args.variableValue = Color.clear;
		}
	}
	/// <summary>
	/// Unlike the field getters, this block computes on its entry trigger, so grayscaleOut changes
	/// only when In runs, not when ColorIn changes.
	/// </summary>
	[VisualLogicBlockDescription(@"Return grayscale (Single) property of Color")]
	[VisualLogicBlock("grayscale", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorgrayscaleGet : LogicBlock
	{
		public Variable ColorIn;
		public Variable grayscaleOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color temp = (Color)ColorIn.Value;
			// grayscale weights the channels as 0.299 r + 0.587 g + 0.114 b and ignores alpha.
			// Pure red gives 0.299.
			grayscaleOut.Value = temp.grayscale;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Converts a colour from gamma to linear space on the entry trigger, storing the converted
	/// copy on linearOut.
	/// </summary>
	[VisualLogicBlockDescription(@"Return linear (Color) property of Color")]
	[VisualLogicBlock("linear", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorlinearGet : LogicBlock
	{
		public Variable ColorIn;
		public Variable linearOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color temp = (Color)ColorIn.Value;
			// Each of r, g and b is converted separately and alpha is kept. For example, a gamma
			// channel of 0.5 becomes about 0.214.
			linearOut.Value = temp.linear;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
	/// <summary>
	/// Converts the opposite way, from linear to gamma space, with the same trigger-driven flow as
	/// the linear block.
	/// </summary>
	[VisualLogicBlockDescription(@"Return gamma (Color) property of Color")]
	[VisualLogicBlock("gamma", "UnityEngine/Color", ParentName = "Color Get")]
	public class ColorgammaGet : LogicBlock
	{
		public Variable ColorIn;
		public Variable gammaOut;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		[EntryTrigger]
		public void In()
		{
			Color temp = (Color)ColorIn.Value;
			// Channel values go through the inverse curve, so a linear 0.214 maps back to about
			// 0.5, and alpha is copied as is.
			gammaOut.Value = temp.gamma;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
