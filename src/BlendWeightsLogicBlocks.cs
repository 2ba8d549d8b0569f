/*
 * Graph blocks for the BlendWeights enumeration and the UnityEngine Bounds struct: an equality
 * compare, get and set blocks for center, size, extents, min and max, and blocks for SetMinMax,
 * Encapsulate, Expand, Intersects, Contains and SqrDistance. Each Bounds block copies the value
 * from BoundsIn into a local, so a changing block never alters its input variable and publishes
 * the new box through BoundsOut or result instead. The boolean blocks store result and branch to
 * the no-argument trigger when true or to "FALSE" otherwise. The rest fire the no-argument trigger
 * and then ActivateCustomTriggers, paired with GetUseCustomTriggers returning true. Nothing checks
 * the inputs before the casts.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Compares the two BlendWeights enumerations
	/// </summary>
	[VisualLogicBlockAttribute( "Compare", "UnityEngine/[Enumerations]/BlendWeights", ParentName="BlendWeights Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Compares the two BlendWeights enumerations")]
	public class BlendWeightsCompareDo : LogicBlock
	{
		/// <summary>
		/// Both sides are cast to BlendWeights before comparing, so each must hold a value of that
		/// enum.
		/// </summary>
		public	Variable	lhs;
		public	Variable	rhs;
		/// <summary>
		/// Holds the bool of the latest comparison; the branch below reads it back.
		/// </summary>
		public	Variable	result;

		public BlendWeightsCompareDo () {}
		
		public override void OnInitializeDefaultData()
		{
			// Only these two outcomes exist; there is no Exit or Error trigger.
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}
		
		[EntryTrigger]
		public void In()
		{
			// Enum equality compares the underlying values, so two equal members give true and any
			// two different members give false.
			result.Value = ((BlendWeights)lhs.Value == (BlendWeights)rhs.Value);
			// Branching on the stored bool means result is already set whichever trigger fires.
			if( (bool)result.Value ) 
			{
				ActivateTrigger();
			}
			else
			{
				// Only the false case names its trigger; the true case uses the no-argument call.
				ActivateTrigger( "FALSE" );
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return center (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "center", "UnityEngine/Bounds", ParentName="Bounds Get")]
	[VisualLogicBlockDescriptionAttribute( 
"Return center (Vector3) property of Bounds")]
	public class BoundscenterGet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable centerOut;
		public  BoundscenterGet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Bounds is a struct, so this is a copy and the getter changes nothing.
			Bounds i = (Bounds)BoundsIn.Value;
			// The center is the midpoint of min and max: for min (-1,-1,-1) and max (3,1,1) it is
			// (1,0,0).
			centerOut.Value	= i.center;
			ActivateTrigger();
			// Custom triggers run after Exit, with centerOut already written.
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true accompanies the ActivateCustomTriggers call in In; every Bounds block
		/// with an Exit trigger overrides it the same way.
		/// </summary>
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets center (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "center", "UnityEngine/Bounds", ParentName="Bounds Set")]
	[VisualLogicBlockDescriptionAttribute( 
"Sets center (Vector3) property of Bounds")]
	public class BoundscenterSet : LogicBlock
	{
		/// <summary>
		/// Read only; the box with its new center is written to BoundsOut.
		/// </summary>
		public Variable BoundsIn;
		public Variable centerIn;
		public Variable BoundsOut;
		public Variable errorMessage;
		public BoundscenterSet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Setting center moves the box and keeps its extents: with extents (1,1,1), a center
			// of (5,0,0) gives min (4,-1,-1) and max (6,1,1).
			i.center = (Vector3)centerIn.Value;
			// i is a copy, so this write is the only way the changed box leaves the block.
			BoundsOut.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return size (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "size", "UnityEngine/Bounds", ParentName="Bounds Get")]
	[VisualLogicBlockDescriptionAttribute( 
"Return size (Vector3) property of Bounds")]
	public class BoundssizeGet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable sizeOut;
		public  BoundssizeGet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Size is twice the extents: extents (1,2,3) give size (2,4,6).
			sizeOut.Value	= i.size;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets size (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "size", "UnityEngine/Bounds", ParentName="Bounds Set")]
	[VisualLogicBlockDescriptionAttribute( 
"Sets size (Vector3) property of Bounds")]
	public class BoundssizeSet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable sizeIn;
		public Variable BoundsOut;
		public Variable errorMessage;
		public BoundssizeSet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Setting size keeps the center and stores half of it as extents: with center (0,0,0),
			// size (4,2,2) gives extents (2,1,1) and min (-2,-1,-1).
			i.size = (Vector3)sizeIn.Value;
			BoundsOut.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return extents (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "extents", "UnityEngine/Bounds", ParentName="Bounds Get")]
	[VisualLogicBlockDescriptionAttribute( 
"Return extents (Vector3) property of Bounds")]
	public class BoundsextentsGet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable extentsOut;
		public  BoundsextentsGet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Extents are half the size, measured from the center to each face.
			extentsOut.Value	= i.extents;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets extents (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "extents", "UnityEngine/Bounds", ParentName="Bounds Set")]
	[VisualLogicBlockDescriptionAttribute( 
"Sets extents (Vector3) property of Bounds")]
	public class BoundsextentsSet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable extentsIn;
		public Variable BoundsOut;
		public Variable errorMessage;
		public BoundsextentsSet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Setting extents keeps the center, so the size becomes twice the new value on each
			// axis.
			i.extents = (Vector3)extentsIn.Value;
			BoundsOut.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return min (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "min", "UnityEngine/Bounds", ParentName="Bounds Get")]
	[VisualLogicBlockDescriptionAttribute( 
"Return min (Vector3) property of Bounds")]
	public class BoundsminGet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable minOut;
		public  BoundsminGet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Min is center minus extents: center (1,0,0) and extents (2,1,1) give (-1,-1,-1).
			minOut.Value	= i.min;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets min (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "min", "UnityEngine/Bounds", ParentName="Bounds Set")]
	[VisualLogicBlockDescriptionAttribute( 
"Sets min (Vector3) property of Bounds")]
	public class BoundsminSet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable minIn;
		public Variable BoundsOut;
		public Variable errorMessage;
		public BoundsminSet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Setting min keeps the current max and recomputes center and extents: with max
			// (1,1,1), a min of (-3,-1,-1) gives center (-1,0,0) and extents (2,1,1).
			i.min = (Vector3)minIn.Value;
			BoundsOut.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return max (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "max", "UnityEngine/Bounds", ParentName="Bounds Get")]
	[VisualLogicBlockDescriptionAttribute( 
"Return max (Vector3) property of Bounds")]
	public class BoundsmaxGet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable maxOut;
		public  BoundsmaxGet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Max is center plus extents, the corner opposite min.
			maxOut.Value	= i.max;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets max (Vector3) property of Bounds
	/// </summary>
	[VisualLogicBlockAttribute( "max", "UnityEngine/Bounds", ParentName="Bounds Set")]
	[VisualLogicBlockDescriptionAttribute( 
"Sets max (Vector3) property of Bounds")]
	public class BoundsmaxSet : LogicBlock
	{
		public Variable BoundsIn;
		public Variable maxIn;
		public Variable BoundsOut;
		public Variable errorMessage;
		public BoundsmaxSet () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Setting max keeps the current min, so the center shifts by half the change in max.
			i.max = (Vector3)maxIn.Value;
			BoundsOut.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Bounds.SetMinMax()
	/// 
	/// Input parameters:
	///  - Bounds Instance (Bounds) 
	///  - min (Vector3) 
	///  - max (Vector3) 
	///  
	/// Output parameters:
	///  - min (Vector3) 
	///  - max (Vector3) 
	/// </summary>
	[VisualLogicBlockAttribute( "SetMinMax", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Bounds.SetMinMax()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - min (Vector3)\r\n - max (Vector3)\r\n\r\nOutput parameters:\r\n - min (Vector3)\r\n - max (Vector3)\r\n")]
	public class BoundsSetMinMaxDo : LogicBlock
	{
		public	Variable	BoundsIn;
		public	Variable	minIn;
		/// <summary>
		/// minOut and maxOut echo the inputs unchanged; the resulting box is only in result.
		/// </summary>
		public	Variable	minOut;
		public	Variable	maxIn;
		public	Variable	maxOut;
		public	Variable	result;

		public BoundsSetMinMaxDo () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// SetMinMax sets the center to the midpoint and the extents to half the span: min
			// (0,0,0) and max (4,2,2) give center (2,1,1) and extents (2,1,1).
			i.SetMinMax( (Vector3)minIn.Value, (Vector3)maxIn.Value );
			
			minOut.Value = minIn.Value;
			maxOut.Value = maxIn.Value;
			result.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Bounds.Encapsulate()
	/// 
	/// Input parameters:
	///  - Bounds Instance (Bounds) 
	///  - point (Vector3) 
	///  
	/// Output parameters:
	///  - point (Vector3) 
	/// </summary>
	[VisualLogicBlockAttribute( "Encapsulate", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Bounds.Encapsulate()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - point (Vector3)\r\n\r\nOutput parameters:\r\n - point (Vector3)\r\n")]
	public class BoundsEncapsulateDo : LogicBlock
	{
		public	Variable	BoundsIn;
		public	Variable	pointIn;
		public	Variable	pointOut;
		public	Variable	result;

		public BoundsEncapsulateDo () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// The box grows just enough to include the point: min (-1,-1,-1) and max (1,1,1) with
			// point (3,0,0) give max (3,1,1) with min unchanged. A point already inside leaves the
			// box as it was.
			i.Encapsulate( (Vector3)pointIn.Value );
			
			pointOut.Value = pointIn.Value;
			result.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Bounds.Encapsulate()
	/// 
	/// Input parameters:
	///  - Bounds Instance (Bounds) 
	///  - bounds (Bounds) 
	///  
	/// Output parameters:
	///  - bounds (Bounds) 
	/// </summary>
	[VisualLogicBlockAttribute( "Encapsulate", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Bounds.Encapsulate()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - bounds (Bounds)\r\n\r\nOutput parameters:\r\n - bounds (Bounds)\r\n")]
	public class BoundsEncapsulateDo1 : LogicBlock
	{
		public	Variable	BoundsIn;
		public	Variable	boundsIn;
		public	Variable	boundsOut;
		public	Variable	result;

		public BoundsEncapsulateDo1 () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// The box grows to cover the corners of the other box, so the result encloses both
			// boxes.
			i.Encapsulate( (Bounds)boundsIn.Value );
			
			// boundsOut echoes the second box as given; the merged box is only in result.
			boundsOut.Value = boundsIn.Value;
			result.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Bounds.Expand()
	/// 
	/// Input parameters:
	///  - Bounds Instance (Bounds) 
	///  - amount (Single) 
	///  
	/// Output parameters:
	///  - amount (Single) 
	/// </summary>
	[VisualLogicBlockAttribute( "Expand", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Bounds.Expand()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - amount (Single)\r\n\r\nOutput parameters:\r\n - amount (Single)\r\n")]
	public class BoundsExpandDo : LogicBlock
	{
		public	Variable	BoundsIn;
		public	Variable	amountIn;
		public	Variable	amountOut;
		public	Variable	result;

		public BoundsExpandDo () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// The amount is added to the size on every axis, half on each side: size (2,2,2) and
			// amount 1 give (3,3,3) with the same center. A negative amount shrinks the box.
			i.Expand( (float)amountIn.Value );
			
			amountOut.Value = amountIn.Value;
			result.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Bounds.Expand()
	/// 
	/// Input parameters:
	///  - Bounds Instance (Bounds) 
	///  - amount (Vector3) 
	///  
	/// Output parameters:
	///  - amount (Vector3) 
	/// </summary>
	[VisualLogicBlockAttribute( "Expand", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Bounds.Expand()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - amount (Vector3)\r\n\r\nOutput parameters:\r\n - amount (Vector3)\r\n")]
	public class BoundsExpandDo1 : LogicBlock
	{
		public	Variable	BoundsIn;
		public	Variable	amountIn;
		public	Variable	amountOut;
		public	Variable	result;

		public BoundsExpandDo1 () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Each axis grows by its own component: size (2,2,2) and amount (2,0,0) give (4,2,2).
			i.Expand( (Vector3)amountIn.Value );
			
			amountOut.Value = amountIn.Value;
			result.Value = i;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Bounds.Intersects()
	/// 
	/// Input parameters:
	///  - Bounds Instance (Bounds) 
	///  - bounds (Bounds) 
	///  
	/// Output parameters:
	///  - bounds (Bounds) 
	///  - result (Boolean) 
	/// </summary>
	[VisualLogicBlockAttribute( "Intersects", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Bounds.Intersects()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - bounds (Bounds)\r\n\r\nOutput parameters:\r\n - bounds (Bounds)\r\n - result (Boolean)\r\n")]
	public class BoundsIntersectsDo : LogicBlock
	{
		public	Variable	BoundsIn;
		public	Variable	boundsIn;
		public	Variable	boundsOut;
		public	Variable	result;

		public BoundsIntersectsDo () {}
		
		public override void OnInitializeDefaultData()
		{
			// Like the compare block, this one offers only TRUE and FALSE and calls no custom
			// triggers.
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// The test is inclusive on all three axes, so boxes that only touch count: a max.x of
			// 1 against the other box's min.x of 1 still gives true.
			result.Value = i.Intersects( (Bounds)boundsIn.Value );
			
			// Set before branching so the echoed box is available on both paths.
			boundsOut.Value = boundsIn.Value;
			if( (bool)result.Value ) 
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger( "FALSE" );
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Bounds.Contains()
	/// 
	/// Input parameters:
	///  - Bounds Instance (Bounds) 
	///  - point (Vector3) 
	///  
	/// Output parameters:
	///  - point (Vector3) 
	///  - result (Boolean) 
	/// </summary>
	[VisualLogicBlockAttribute( "Contains", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Bounds.Contains()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - point (Vector3)\r\n\r\nOutput parameters:\r\n - point (Vector3)\r\n - result (Boolean)\r\n")]
	public class BoundsContainsDo : LogicBlock
	{
		public	Variable	BoundsIn;
		public	Variable	pointIn;
		public	Variable	pointOut;
		public	Variable	result;

		public BoundsContainsDo () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "TRUE" );
			RegisterOutputTrigger( "FALSE" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// The point is tested against this copy of the box, and the bool result decides the
			// branch below.
			result.Value = i.Contains( (Vector3)pointIn.Value );
			
			pointOut.Value = pointIn.Value;
			if( (bool)result.Value ) 
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger( "FALSE" );
			}
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Bounds.SqrDistance()
	/// 
	/// Input parameters:
	///  - Bounds Instance (Bounds) 
	///  - point (Vector3) 
	///  
	/// Output parameters:
	///  - point (Vector3) 
	///  - result (Single) 
	/// </summary>
	[VisualLogicBlockAttribute( "SqrDistance", "UnityEngine/Bounds", ParentName="Bounds Do")]
	[VisualLogicBlockDescriptionAttribute( 
"Bounds.SqrDistance()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - point (Vector3)\r\n\r\nOutput parameters:\r\n - point (Vector3)\r\n - result (Single)\r\n")]
	public class BoundsSqrDistanceDo : LogicBlock
	{
		public	Variable	BoundsIn;
		public	Variable	pointIn;
		public	Variable	pointOut;
		public	Variable	result;

		public BoundsSqrDistanceDo () {}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
		}
		
		[EntryTrigger]
		public void In()
		{
			Bounds i = (Bounds)BoundsIn.Value;
			// Gives the squared distance from the point to the nearest point of the box, which is
			// 0 inside it: box min (-1,-1,-1) and max (1,1,1) with point (3,0,0) give 4, whose
			// square root 2 is the actual distance.
			result.Value = i.SqrDistance( (Vector3)pointIn.Value );
			
			// Echoes the tested point unchanged.
			pointOut.Value = pointIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() 
		{ 
			return true;
		}
	}
}
