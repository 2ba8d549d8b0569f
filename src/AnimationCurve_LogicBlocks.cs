/*
 * Wraps reads and writes of Unity AnimationCurve properties as graph blocks, one class per
 * property and direction. Every block's In first casts its AnimationCurveIn Variable with as, so a
 * null value and a non-AnimationCurve object both reach the Error trigger with the same message,
 * and the output Variables keep whatever they held before. Getter blocks copy a property into an
 * Out Variable. Setter blocks change the incoming curve in place and pass that same reference on
 * through AnimationCurveOut, so other holders of the curve see the change. Each block registers
 * Exit and Error in OnInitializeDefaultData, and success calls ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// ---------------------- keys ------------------------------
	[VisualLogicBlockAttribute("keys", "UnityEngine/AnimationCurve", ParentName="AnimationCurve Get")]
	[VisualLogicBlockDescriptionAttribute("Return keys (Keyframe[]) property of AnimationCurve")]
	public class AnimationCurvekeysGet:LogicBlock
	{
		public Variable AnimationCurveIn;
		public Variable keysOut;
		/// <summary>
		/// Written only on the Error path; after a successful run it still holds the text of any
		/// earlier failure.
		/// </summary>
		public Variable errorMessage;
		
		public AnimationCurvekeysGet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.AnimationCurve AnimationCurveIn = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
			if(AnimationCurveIn != null)
			{
				// Stores the Keyframe[] exactly as the keys property returns it; downstream blocks
				// read it as an object and must cast it back to Keyframe[].
				keysOut.Value = AnimationCurveIn.keys;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "AnimationCurve is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	// ------------------------- END -------------------------------------

	// ---------------------- keys ------------------------------
	[VisualLogicBlockAttribute("keys", "UnityEngine/AnimationCurve", ParentName="AnimationCurve Set")]
	[VisualLogicBlockDescriptionAttribute("Sets keys (Keyframe[]) property of AnimationCurve")]
	public class AnimationCurvekeysSet:LogicBlock
	{
		public Variable AnimationCurveIn;
		public Variable keysIn;
		public Variable AnimationCurveOut;
		public Variable errorMessage;
		
		public AnimationCurvekeysSet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.AnimationCurve AnimationCurveIn = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
			if(AnimationCurveIn != null)
			{
				// The cast lets null through but throws InvalidCastException when keysIn holds
				// anything other than a Keyframe[], and that exception leaves AnimationCurveOut
				// and both triggers untouched.
				AnimationCurveIn.keys = (UnityEngine.Keyframe[])keysIn.Value;
				
				// AnimationCurveOut receives the curve that was just modified, not a copy, so
				// chaining another Set block keeps editing the same curve.
				AnimationCurveOut.Value = AnimationCurveIn;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "AnimationCurve is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	// ------------------------- END -------------------------------------


	// ---------------------- length ------------------------------
	[VisualLogicBlockAttribute("length", "UnityEngine/AnimationCurve", ParentName="AnimationCurve Get")]
	[VisualLogicBlockDescriptionAttribute("Return length (Int32) property of AnimationCurve")]
	public class AnimationCurvelengthGet:LogicBlock
	{
		public Variable AnimationCurveIn;
		public Variable lengthOut;
		public Variable errorMessage;
		
		public AnimationCurvelengthGet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.AnimationCurve AnimationCurveIn = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
			if(AnimationCurveIn != null)
			{
				// length is an int key count, so lengthOut holds a boxed Int32; a curve with three
				// keys yields 3.
				lengthOut.Value = AnimationCurveIn.length;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "AnimationCurve is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	// ------------------------- END -------------------------------------

	// ---------------------- preWrapMode ------------------------------
	[VisualLogicBlockAttribute("preWrapMode", "UnityEngine/AnimationCurve", ParentName="AnimationCurve Get")]
	[VisualLogicBlockDescriptionAttribute("Return preWrapMode (WrapMode) property of AnimationCurve")]
	public class AnimationCurvepreWrapModeGet:LogicBlock
	{
		public Variable AnimationCurveIn;
		public Variable prewrapmodeOut;
		public Variable errorMessage;
		
		public AnimationCurvepreWrapModeGet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.AnimationCurve AnimationCurveIn = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
			if(AnimationCurveIn != null)
			{
				// Stores the WrapMode as a boxed enum, which the matching setter can unbox
				// directly.
				prewrapmodeOut.Value = AnimationCurveIn.preWrapMode;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "AnimationCurve is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	// ------------------------- END -------------------------------------

	// ---------------------- preWrapMode ------------------------------
	[VisualLogicBlockAttribute("preWrapMode", "UnityEngine/AnimationCurve", ParentName="AnimationCurve Set")]
	[VisualLogicBlockDescriptionAttribute("Sets preWrapMode (WrapMode) property of AnimationCurve")]
	public class AnimationCurvepreWrapModeSet:LogicBlock
	{
		public Variable AnimationCurveIn;
		public Variable preWrapModeIn;
		public Variable AnimationCurveOut;
		public Variable errorMessage;
		
		public AnimationCurvepreWrapModeSet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.AnimationCurve AnimationCurveIn = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
			if(AnimationCurveIn != null)
			{
				// Unboxing needs preWrapModeIn to hold a WrapMode or a boxed int, because WrapMode
				// is int-backed; null throws NullReferenceException and any other type throws
				// InvalidCastException, both before the curve changes.
				AnimationCurveIn.preWrapMode = (UnityEngine.WrapMode)preWrapModeIn.Value;
				
				AnimationCurveOut.Value = AnimationCurveIn;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "AnimationCurve is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	// ------------------------- END -------------------------------------

	// ---------------------- postWrapMode ------------------------------
	[VisualLogicBlockAttribute("postWrapMode", "UnityEngine/AnimationCurve", ParentName="AnimationCurve Get")]
	[VisualLogicBlockDescriptionAttribute("Return postWrapMode (WrapMode) property of AnimationCurve")]
	public class AnimationCurvepostWrapModeGet:LogicBlock
	{
		public Variable AnimationCurveIn;
		public Variable postwrapmodeOut;
		public Variable errorMessage;
		
		public AnimationCurvepostWrapModeGet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.AnimationCurve AnimationCurveIn = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
			if(AnimationCurveIn != null)
			{
				// Mirrors the preWrapMode getter but reads how the curve is evaluated after its
				// last key.
				postwrapmodeOut.Value = AnimationCurveIn.postWrapMode;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "AnimationCurve is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	// ------------------------- END -------------------------------------

	// ---------------------- postWrapMode ------------------------------
	[VisualLogicBlockAttribute("postWrapMode", "UnityEngine/AnimationCurve", ParentName="AnimationCurve Set")]
	[VisualLogicBlockDescriptionAttribute("Sets postWrapMode (WrapMode) property of AnimationCurve")]
	public class AnimationCurvepostWrapModeSet:LogicBlock
	{
		public Variable AnimationCurveIn;
		public Variable postWrapModeIn;
		public Variable AnimationCurveOut;
		public Variable errorMessage;
		
		public AnimationCurvepostWrapModeSet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			UnityEngine.AnimationCurve AnimationCurveIn = this.AnimationCurveIn.Value as UnityEngine.AnimationCurve;
			if(AnimationCurveIn != null)
			{
				// Same unboxing rule as the preWrapMode setter: only a WrapMode or an int gets
				// through, and a failed cast leaves the curve unchanged.
				AnimationCurveIn.postWrapMode = (UnityEngine.WrapMode)postWrapModeIn.Value;
				
				// Written only after the assignment returns, so a throwing cast leaves
				// AnimationCurveOut with its earlier value.
				AnimationCurveOut.Value = AnimationCurveIn;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "AnimationCurve is NULL";
				ActivateTrigger("Error");
			}
		}
	}
	// ------------------------- END -------------------------------------


}
