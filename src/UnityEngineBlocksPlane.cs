/*
 * Wraps UnityEngine.Plane operations and constructors as visual logic blocks, each running one
 * call when its In entry trigger fires. In reads inputs from the *In variables by cast, calls the
 * Plane member, and copies each input into its matching *Out variable so later blocks can reuse
 * it; it then writes result. Blocks that return a bool branch to the unnamed trigger or FALSE, and
 * the others fire the unnamed trigger and then the custom triggers. The three constructor blocks
 * share the Instance name and differ by input set; they route exceptions to an Error trigger with
 * a fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Types

	[VisualLogicBlock("Set3Points", "UnityEngine/Plane", ParentName="Plane Do")]
	[VisualLogicBlockDescription("Plane.Set3Points()\r\n\r\nInput parameters:\r\n - Plane Instance (Plane)\r\n - a (Vector3)\r\n - b (Vector3)\r\n - c (Vector3)\r\n\r\nOutput parameters:\r\n - a (Vector3)\r\n - b (Vector3)\r\n - c (Vector3)\r\n")]
	public class PlaneSet3PointsDo : LogicBlock
	{
		/// <summary>
		/// Plane to act on; it is read as a copy and never written back.
		/// </summary>
		public Variable		PlaneIn;

		public Variable		aIn;
		public Variable		aOut;

		public Variable		bIn;
		public Variable		bOut;

		public Variable		cIn;
		public Variable		cOut;

		public Variable		result;
		
		// Methods
	
		public PlaneSet3PointsDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Plane is a struct, so this cast yields a local copy. Set3Points changes only
			// i_PlaneIn, PlaneIn keeps its old value, and the new plane leaves only through
			// result.
			var i_PlaneIn = (UnityEngine.Plane)PlaneIn.Value;

			i_PlaneIn.Set3Points((UnityEngine.Vector3)aIn.Value, (UnityEngine.Vector3)bIn.Value, (UnityEngine.Vector3)cIn.Value);
			// Inputs are echoed to outputs unchanged so downstream blocks can read the same points
			// without extra wiring.
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			cOut.Value = cIn.Value;

			result.Value = i_PlaneIn;

			// Fires the unnamed trigger and then the custom ones; if any cast above failed, In has
			// already thrown and neither call runs.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true opts this block into custom triggers, which In fires after the unnamed
		/// one.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("GetDistanceToPoint", "UnityEngine/Plane", ParentName="Plane Do")]
	[VisualLogicBlockDescription("Plane.GetDistanceToPoint()\r\n\r\nInput parameters:\r\n - Plane Instance (Plane)\r\n - inPt (Vector3)\r\n\r\nOutput parameters:\r\n - inPt (Vector3)\r\n - result (Single)\r\n")]
	public class PlaneGetDistanceToPointDo : LogicBlock
	{
		public Variable		PlaneIn;

		public Variable		inPtIn;
		public Variable		inPtOut;

		public Variable		result;
		
		// Methods
	
		public PlaneGetDistanceToPointDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			var i_PlaneIn = (UnityEngine.Plane)PlaneIn.Value;

			// Signed distance, Dot(normal, point) + distance: with normal (0,1,0) and distance 0,
			// point (0,3,0) gives 3 and (0,-2,0) gives -2.
			result.Value = i_PlaneIn.GetDistanceToPoint((UnityEngine.Vector3)inPtIn.Value);
			inPtOut.Value = inPtIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlock("GetSide", "UnityEngine/Plane", ParentName="Plane Do")]
	[VisualLogicBlockDescription("Plane.GetSide()\r\n\r\nInput parameters:\r\n - Plane Instance (Plane)\r\n - inPt (Vector3)\r\n\r\nOutput parameters:\r\n - inPt (Vector3)\r\n - result (Boolean)\r\n")]
	public class PlaneGetSideDo : LogicBlock
	{
		public Variable		PlaneIn;

		public Variable		inPtIn;
		public Variable		inPtOut;

		public Variable		result;
		
		// Methods
	
		public PlaneGetSideDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			var i_PlaneIn = (UnityEngine.Plane)PlaneIn.Value;

			// True when the point lies on the side the normal faces. For normal (0,1,0) through
			// the origin, (0,1,0) gives true, while (0,-1,0) and points on the plane give false.
			result.Value = i_PlaneIn.GetSide((UnityEngine.Vector3)inPtIn.Value);
			inPtOut.Value = inPtIn.Value;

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

	[VisualLogicBlock("SameSide", "UnityEngine/Plane", ParentName="Plane Do")]
	[VisualLogicBlockDescription("Plane.SameSide()\r\n\r\nInput parameters:\r\n - Plane Instance (Plane)\r\n - inPt0 (Vector3)\r\n - inPt1 (Vector3)\r\n\r\nOutput parameters:\r\n - inPt0 (Vector3)\r\n - inPt1 (Vector3)\r\n - result (Boolean)\r\n")]
	public class PlaneSameSideDo : LogicBlock
	{
		public Variable		PlaneIn;

		public Variable		inPt0In;
		public Variable		inPt0Out;

		public Variable		inPt1In;
		public Variable		inPt1Out;

		public Variable		result;
		
		// Methods
	
		public PlaneSameSideDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			var i_PlaneIn = (UnityEngine.Plane)PlaneIn.Value;

			// True when both points fall on the same side. For plane y=0 with normal up, (0,2,0)
			// and (5,1,0) give true, while (0,2,0) and (0,-1,0) give false.
			result.Value = i_PlaneIn.SameSide((UnityEngine.Vector3)inPt0In.Value, (UnityEngine.Vector3)inPt1In.Value);
			inPt0Out.Value = inPt0In.Value;
			inPt1Out.Value = inPt1In.Value;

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

	[VisualLogicBlock("Raycast", "UnityEngine/Plane", ParentName="Plane Do")]
	[VisualLogicBlockDescription("Plane.Raycast()\r\n\r\nInput parameters:\r\n - Plane Instance (Plane)\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - enter (Single)\r\n - result (Boolean)\r\n")]
	public class PlaneRaycastDo : LogicBlock
	{
		public Variable		PlaneIn;

		public Variable		rayIn;
		public Variable		rayOut;

		/// <summary>
		/// Output only: Raycast fills it, so it has no matching input.
		/// </summary>
		public Variable		enterOut;

		public Variable		result;
		
		// Methods
	
		public PlaneRaycastDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			var i_PlaneIn = (UnityEngine.Plane)PlaneIn.Value;
			// Receives the distance along the ray from Raycast's out parameter and is written to
			// enterOut on either branch.
			float i_enter;

			// A ray from (0,5,0) pointing (0,-1,0) against plane y=0 hits, giving true with enter
			// 5; a ray parallel to the plane returns false with enter 0.
			result.Value = i_PlaneIn.Raycast((UnityEngine.Ray)rayIn.Value, out i_enter);
			rayOut.Value = rayIn.Value;
			enterOut.Value = i_enter;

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

	[VisualLogicBlock("Instance", "UnityEngine/Plane", ParentName="Plane Create")]
	[VisualLogicBlockDescription("Plane Constructor\r\n\r\nInput parameters:\r\n - inNormal (Vector3)\r\n - inPoint (Vector3)\r\n\r\nOutput parameters:\r\n - inNormal (Vector3)\r\n - inPoint (Vector3)\r\n - result (Instance of Plane)\r\n - errorMessage (String)\r\n")]
	public class PlaneConstructor : LogicBlock
	{
		/// <summary>
		/// inNormal need not be unit length, because the constructor normalizes it.
		/// </summary>
		public Variable		inNormalIn;
		public Variable		inNormalOut;

		public Variable		inPointIn;
		public Variable		inPointOut;

		public Variable		result;

		public Variable		errorMessage;
		
		// Methods
	
		public PlaneConstructor()
		{
		}
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// The normal is normalized and distance is set to -Dot(normal, point), so normal
				// (0,2,0) through (0,3,0) gives normal (0,1,0) and distance -3. Casts run first,
				// so a bad input throws before result is touched.
				result.Value = new UnityEngine.Plane((UnityEngine.Vector3)inNormalIn.Value, (UnityEngine.Vector3)inPointIn.Value);
				inNormalOut.Value = inNormalIn.Value;
				inPointOut.Value = inPointIn.Value;

				ActivateTrigger();
			}
			catch
			{
				// The caught exception is discarded and only this fixed text reaches errorMessage;
				// on that path the Out variables keep whatever they held.
				this.errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	[VisualLogicBlock("Instance", "UnityEngine/Plane", ParentName="Plane Create")]
	[VisualLogicBlockDescription("Plane Constructor\r\n\r\nInput parameters:\r\n - inNormal (Vector3)\r\n - d (Single)\r\n\r\nOutput parameters:\r\n - inNormal (Vector3)\r\n - d (Single)\r\n - result (Instance of Plane)\r\n - errorMessage (String)\r\n")]
	public class PlaneConstructor1 : LogicBlock
	{
		public Variable		inNormalIn;
		public Variable		inNormalOut;

		public Variable		dIn;
		public Variable		dOut;

		public Variable		result;

		public Variable		errorMessage;
		
		// Methods
	
		public PlaneConstructor1()
		{
		}
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// The normal is normalized and d is kept as the plane's distance term, so (0,1,0)
				// with d -3 describes the plane y=3.
				result.Value = new UnityEngine.Plane((UnityEngine.Vector3)inNormalIn.Value, (float)dIn.Value);
				inNormalOut.Value = inNormalIn.Value;
				dOut.Value = dIn.Value;

				ActivateTrigger();
			}
			catch
			{
				this.errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

	[VisualLogicBlock("Instance", "UnityEngine/Plane", ParentName="Plane Create")]
	[VisualLogicBlockDescription("Plane Constructor\r\n\r\nInput parameters:\r\n - a (Vector3)\r\n - b (Vector3)\r\n - c (Vector3)\r\n\r\nOutput parameters:\r\n - a (Vector3)\r\n - b (Vector3)\r\n - c (Vector3)\r\n - result (Instance of Plane)\r\n - errorMessage (String)\r\n")]
	public class PlaneConstructor2 : LogicBlock
	{
		public Variable		aIn;
		public Variable		aOut;

		public Variable		bIn;
		public Variable		bOut;

		public Variable		cIn;
		public Variable		cOut;

		public Variable		result;

		public Variable		errorMessage;
		
		// Methods
	
		public PlaneConstructor2()
		{
		}
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// The normal is Normalize(Cross(b - a, c - a)): a (0,0,0), b (1,0,0) and c (0,0,1)
				// give normal (0,-1,0), so the order of the points sets which side is positive.
				result.Value = new UnityEngine.Plane((UnityEngine.Vector3)aIn.Value, (UnityEngine.Vector3)bIn.Value, (UnityEngine.Vector3)cIn.Value);
				aOut.Value = aIn.Value;
				bOut.Value = bIn.Value;
				cOut.Value = cIn.Value;

				ActivateTrigger();
			}
			catch
			{
				this.errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

}
