/*
 * Each graph passes values between blocks by assigning output slots to input fields and runs from
 * its first block's In. Decisions are read from Route's probes on a compare block's TRUE and FALSE
 * routes and counted through Probe.Runs. The tests cover a transform chain, float comparison, ray
 * and frustum tests, a failing constructor, getters read on demand, seeded randomness and
 * smoothing stepped by frame time.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The math part: vector, quaternion, matrix, Mathf and geometry blocks in an ElrivikComponent graph.</summary>
	[Collection("Engine")]
	public class MathTests
	{
		/// <summary>Probes on the compare block's TRUE and FALSE routes, in that order.</summary>
		private static Probe[] Route(ElrivikComponent graph, LogicBlock compare)
		{
			Probe onTrue = graph.AddBlock(new Probe()), onFalse = graph.AddBlock(new Probe());
			compare.Link("TRUE", onTrue);
			compare.Link("FALSE", onFalse);
			return new[] { onTrue, onFalse };
		}

		[Fact]
		public void AGraphTurnsScalesAndMovesAPointThenComparesItsLength()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			QuaternionEulerDo1 euler = graph.AddBlock(new QuaternionEulerDo1());
			Matrix4x4TRSDo trs = graph.AddBlock(new Matrix4x4TRSDo());
			Matrix4x4MultiplyPointDo point = graph.AddBlock(new Matrix4x4MultiplyPointDo());
			Vector3magnitudeGet length = graph.AddBlock(new Vector3magnitudeGet());
			MathfApproximatelyDo same = graph.AddBlock(new MathfApproximatelyDo());
			euler.Link("Exit", trs);
			trs.Link("Exit", point);
			point.Link("Exit", length);
			length.Link("Exit", same);
			Probe[] routes = Route(graph, same);
			trs.qIn = euler.result;
			point.Matrix4x4In = trs.result;
			length.Vector3In = point.result;
			same.aIn = length.magnitudeOut;

			// The quarter turn about y turns forward (0, 0, 1) into (1, 0, 0), the scale makes it
			// (2, 0, 0) and the move gives (3, 2, 3). Its length is sqrt(9 + 4 + 9) = sqrt(22), so
			// Approximately routes TRUE once.
			euler.eulerIn.Value = new Vector3(0f, 90f, 0f);
			trs.posIn.Value = new Vector3(1f, 2f, 3f);
			trs.sIn.Value = new Vector3(2f, 2f, 2f);
			point.vIn.Value = Vector3.forward;
			same.bIn.Value = Mathf.Sqrt(22f);
			euler.In();

			Vector3 moved = (Vector3)point.result.Value;
			Assert.Equal(3f, moved.x, 4);
			Assert.Equal(2f, moved.y, 4);
			Assert.Equal(3f, moved.z, 4);
			Assert.Equal(new[] { 1, 0 }, new[] { routes[0].Runs.Count, routes[1].Runs.Count });
		}

		[Fact]
		public void ApproximatelyRoutesTrueOnlyWithinAFloatsRelativeTolerance()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			MathfApproximatelyDo same = graph.AddBlock(new MathfApproximatelyDo());
			Probe[] routes = Route(graph, same);

			same.aIn.Value = 1000f;
			// 1000.0001 differs from 1000 by a ten-thousandth and counts as equal, while 1000.01
			// differs by a hundredth and does not. Each route therefore runs once, and result
			// keeps the last answer, false.
			same.bIn.Value = 1000.0001f;
			same.In();
			same.bIn.Value = 1000.01f;
			same.In();

			Assert.Equal(new[] { 1, 1 }, new[] { routes[0].Runs.Count, routes[1].Runs.Count });
			Assert.Equal(false, same.result.Value);
		}

		[Fact]
		public void IntersectRayRoutesByHitAndGivesTheEntryDistance()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			BoundsIntersectRayDo1 hit = graph.AddBlock(new BoundsIntersectRayDo1());
			Probe[] routes = Route(graph, hit);
			hit.BoundsIn.Value = new Bounds(Vector3.zero, new Vector3(2f, 2f, 2f));

			// A Ray normalises its direction, so (0, 0, 3) still gives distance 4, from z -5 to
			// the box face at z -1. The second ray points away from the box and misses.
			hit.rayIn.Value = new Ray(new Vector3(0f, 0f, -5f), new Vector3(0f, 0f, 3f));
			hit.In();
			float distance = (float)hit.distanceOut.Value;
			hit.rayIn.Value = new Ray(new Vector3(0f, 0f, -5f), Vector3.back);
			hit.In();

			Assert.Equal(4f, distance, 4);
			Assert.Equal(new[] { 1, 1 }, new[] { routes[0].Runs.Count, routes[1].Runs.Count });
		}

		[Fact]
		public void FrustumPlanesOfAPerspectiveKeepBoxesInFrontAndRejectBoxesBehind()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Matrix4x4PerspectiveDo perspective = graph.AddBlock(new Matrix4x4PerspectiveDo());
			GeometryUtilityCalculateFrustumPlanesDo1 planes = graph.AddBlock(new GeometryUtilityCalculateFrustumPlanesDo1());
			GeometryUtilityTestPlanesAABBDo test = graph.AddBlock(new GeometryUtilityTestPlanesAABBDo());
			perspective.Link("Exit", planes);
			planes.Link("Exit", test);
			Probe[] routes = Route(graph, test);
			planes.worldToProjectionMatrixIn = perspective.result;
			test.planesIn = planes.result;
			perspective.fovIn.Value = 60f;
			perspective.aspectIn.Value = 1f;
			perspective.zNearIn.Value = 0.3f;
			perspective.zFarIn.Value = 100f;

			// The perspective matrix looks down negative z, so a box at z -10 lies inside the
			// frustum and one at z +10 lies behind it.
			test.boundsIn.Value = new Bounds(new Vector3(0f, 0f, -10f), Vector3.one);
			perspective.In();
			test.boundsIn.Value = new Bounds(new Vector3(0f, 0f, 10f), Vector3.one);
			perspective.In();
			// At depth 10 a 60-degree view reaches about 5.8 to each side, so a box at x 30 is
			// outside. test.In reruns only the plane test, reusing the planes from the last pass.
			test.boundsIn.Value = new Bounds(new Vector3(30f, 0f, -10f), Vector3.one);
			test.In();

			Assert.Equal(6, ((Plane[])planes.result.Value).Length);
			Assert.Equal(new[] { 1, 2 }, new[] { routes[0].Runs.Count, routes[1].Runs.Count });
		}

		[Fact]
		public void AConstructorGivenAnUnconvertedValueTakesTheErrorPath()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Vector3Constructor make = graph.AddBlock(new Vector3Constructor());
			Probe onExit = graph.AddBlock(new Probe()), onError = graph.AddBlock(new Probe());
			make.Link("Exit", onExit);
			make.Link("Error", onError);

			make.xIn.Value = 1f;
			// yIn gets an int 2, not a float, so construction fails: result stays null and only
			// the Error route runs.
			make.yIn.Value = 2;
			make.zIn.Value = 3f;
			make.In();

			Assert.Equal("Object creation error!", make.errorMessage.Value);
			Assert.Null(make.result.Value);
			Assert.Equal(new[] { 0, 1 }, new[] { onExit.Runs.Count, onError.Runs.Count });
		}

		[Fact]
		public void AComponentGetterReadsItsInputAtTheTimeOfReading()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			QuaternionEulerDo1 euler = graph.AddBlock(new QuaternionEulerDo1());
			QuaternionyGet y = graph.AddBlock(new QuaternionyGet());
			y.QuaternionIn = euler.result;

			euler.eulerIn.Value = new Vector3(0f, 90f, 0f);
			euler.In();
			// y is linked to no route; its output reads euler.result whenever it is read. The same
			// slot gives sin 45 degrees = sqrt(0.5) after the quarter turn and sin 90 degrees = 1
			// after the half turn.
			float quarterTurn = (float)y.yOut.Value;
			euler.eulerIn.Value = new Vector3(0f, 180f, 0f);
			euler.In();

			Assert.Equal(Mathf.Sqrt(0.5f), quarterTurn, 4);
			Assert.Equal(1f, (float)y.yOut.Value, 4);
		}

		[Fact]
		public void TheSameSeedRepeatsTheRandomSequence()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			RandomseedSet seed = graph.AddBlock(new RandomseedSet());
			RandomvalueGet random = graph.AddBlock(new RandomvalueGet());
			seed.seed.Value = 7;

			seed.In();
			// Each read of random.value draws a new number, so the two reads differ, while
			// reseeding with 7 repeats the same pair.
			List<float> first = new List<float> { (float)random.value.Value, (float)random.value.Value };
			seed.In();
			List<float> again = new List<float> { (float)random.value.Value, (float)random.value.Value };

			Assert.Equal(first, again);
			Assert.NotEqual(first[0], first[1]);
		}

		[Fact]
		public void SmoothDampStepsByTheFrameTimeAndStopsAtTheTarget()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			MathfSmoothDampDo damp = graph.AddBlock(new MathfSmoothDampDo());
			// Feeding result and the velocity output back into the inputs lets each In continue
			// from the previous step's value and velocity.
			damp.currentIn = damp.result;
			damp.currentVelocityIn = damp.currentVelocityOut;
			damp.result.Value = 0f;
			damp.currentVelocityOut.Value = 0f;
			damp.targetIn.Value = 10f;
			damp.smoothTimeIn.Value = 0.2f;
			damp.maxSpeedIn.Value = Mathf.Infinity;

			List<float> steps = new List<float>();
			for (int i = 0; i < 40; i++)
			{
				// 40 frames of 0.05 s cover 2 s, ten times the smooth time, so the value reaches
				// 10 without passing it.
				EngineHost.Frame(0.05f);
				damp.In();
				steps.Add((float)damp.result.Value);
			}

			Assert.InRange(steps[0], 0.1f, 5f);
			Assert.All(steps, s => Assert.InRange(s, 0f, 10f));
			Assert.Equal(10f, steps[39], 2);
		}
	}
}
