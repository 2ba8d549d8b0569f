/*
 * Drives the physics blocks through an ElrivikComponent graph and also calls the engine's ray,
 * sphere and overlap queries directly. Each test starts from TestHost.NewGraph and places
 * colliders with Place. Where blocks are used, the test links them, calls graph.Run, then sets
 * input values and fires a block's In so control follows the links; Probe blocks record in Runs
 * what reaches them. Expected numbers follow from the default collider sizes: a unit box's near
 * face sits half a unit before its centre.
 */
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>The physics blocks: collider, rigidbody and controller properties, and the queries over the scene's colliders.</summary>
	[Collection("Engine")]
	public class PhysicsTests
	{
		/// <summary>A collider of the kind asked for on a new object at that position and layer.</summary>
		private static T Place<T>(Vector3 position, int layer = 0) where T : Collider
		{
			GameObject shape = new GameObject(typeof(T).Name);
			// The layers given here are what the masked queries filter on, such as 8 and 2 in the
			// query test.
			shape.layer = layer;
			shape.transform.position = position;
			return shape.AddComponent<T>();
		}

		/// <summary>
		/// The unit box at z = 5 has its near face at z = 4.5, so the ray from (0, 0.25, 0) along
		/// +z meets it at (0, 0.25, 4.5) and takes TRUE into the hit point getter. Moved to x = 3,
		/// the box spans x 2.5 to 3.5, the same ray passes it and the second In takes FALSE, so
		/// each probe sees one run.
		/// </summary>
		[Fact]
		public void ARaycastBlockReportsWhereItHitsABoxAndTakesFalseOnceTheBoxIsMoved()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			BoxCollider box = Place<BoxCollider>(new Vector3(0f, 0f, 5f));
			PhysicsRaycastDo5 ray = graph.AddBlock(new PhysicsRaycastDo5());
			RaycastHitpointGet point = graph.AddBlock(new RaycastHitpointGet());
			Probe hit = graph.AddBlock(new Probe());
			Probe missed = graph.AddBlock(new Probe());
			ray.Link("TRUE", point);
			ray.Link("FALSE", missed);
			point.Link("Exit", hit);
			point.RaycastHitIn = ray.hitInfoOut;
			hit.seen = point.pointOut;
			graph.Run();

			ray.originIn.Value = new Vector3(0f, 0.25f, 0f);
			ray.directionIn.Value = Vector3.forward;
			ray.distanceIn.Value = 10f;
			ray.layerMaskIn.Value = Physics.kDefaultRaycastLayers;
			ray.In();
			box.transform.position = new Vector3(3f, 0f, 5f);
			ray.In();

			Vector3 at = (Vector3)Assert.Single(hit.Runs);
			Assert.Equal(0.25f, at.y, 3);
			Assert.Equal(4.5f, at.z, 3);
			Assert.Single(missed.Runs);
		}

		[Fact]
		public void PropertyBlocksSetAndReadARigidbodyAndTakeErrorWhenItIsMissing()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Rigidbody body = new GameObject("Body").AddComponent<Rigidbody>();
			RigidbodymassSet set = graph.AddBlock(new RigidbodymassSet());
			RigidbodymassGet get = graph.AddBlock(new RigidbodymassGet());
			Probe read = graph.AddBlock(new Probe());
			Probe error = graph.AddBlock(new Probe());
			set.Link("Exit", get);
			get.Link("Exit", read);
			get.Link("Error", error);
			get.RigidbodyIn = set.RigidbodyOut;
			read.seen = get.massOut;
			error.seen = get.errorMessage;
			graph.Run();

			set.RigidbodyIn.Value = body;
			set.massIn.Value = 3.5f;
			set.In();
			// The linked chain has already read 3.5 by now, so this second run of the getter is
			// the one that meets a null body and takes Error.
			get.RigidbodyIn.Value = null;
			get.In();

			Assert.Equal(3.5f, body.mass);
			Assert.Equal(new object[] { 3.5f }, read.Runs);
			Assert.Equal(new object[] { "Rigidbody is NULL" }, error.Runs);
		}

		/// <summary>
		/// The sphere at z = 5 is on layer 8 and the capsule at z = 10 is on layer 2, both with
		/// radius 0.5. A mask of 1 &lt;&lt; 8 meets only the sphere, at 4.5, and kAllLayers meets
		/// both. With the sphere disabled, the default-mask Raycast finds nothing, because layer 2
		/// is outside the default raycast layers, while kAllLayers still reaches the capsule at
		/// 9.5.
		/// </summary>
		[Fact]
		public void AQueryMeetsOnlyEnabledCollidersOnTheLayersOfItsMask()
		{
			TestHost.NewGraph();
			SphereCollider sphere = Place<SphereCollider>(new Vector3(0f, 0f, 5f), 8);
			Place<CapsuleCollider>(new Vector3(0f, 0f, 10f), 2);
			Ray ray = new Ray(Vector3.zero, Vector3.forward);

			Assert.Equal(4.5f, Assert.Single(Physics.RaycastAll(ray, 20f, 1 << 8)).distance, 3);
			Assert.Equal(2, Physics.RaycastAll(ray, 20f, Physics.kAllLayers).Length);
			sphere.enabled = false;
			Assert.False(Physics.Raycast(ray, 20f));
			Assert.Equal(9.5f, Assert.Single(Physics.RaycastAll(ray, 20f, Physics.kAllLayers)).distance, 3);
		}

		/// <summary>
		/// The box spans -0.5 to 0.5 on each axis: a ray starting at its centre is not counted,
		/// while one from y = -2 going up meets its lower face.
		/// </summary>
		[Fact]
		public void ARayThatStartsInsideAColliderDoesNotMeetIt()
		{
			TestHost.NewGraph();
			Place<BoxCollider>(Vector3.zero);

			Assert.False(Physics.Raycast(Vector3.zero, Vector3.up));
			Assert.True(Physics.Raycast(new Vector3(0f, -2f, 0f), Vector3.up));
		}

		/// <summary>
		/// A box centred at x = 0.8 spans x 0.3 to 1.3, so the ray along x = 0 misses it. A sphere
		/// of radius 0.5 first touches the face's edge at (0.3, 0, 4.5), with its centre 0.4 short
		/// in z because 0.3² + 0.4² = 0.5², so the cast distance is 4.5 - 0.4 = 4.1.
		/// </summary>
		[Fact]
		public void ASphereCastMeetsWhatARayPassesBy()
		{
			TestHost.NewGraph();
			Place<BoxCollider>(new Vector3(0.8f, 0f, 5f));
			Ray ray = new Ray(Vector3.zero, Vector3.forward);

			Assert.False(Physics.Raycast(ray));
			Assert.True(Physics.SphereCast(ray, 0.5f, out RaycastHit hit));
			Assert.Equal(0.3f, hit.point.x, 3);
			Assert.Equal(4.5f, hit.point.z, 3);
			Assert.Equal(4.1f, hit.distance, 3);
		}

		/// <summary>
		/// The floor's top is at y = 0 and the wall spans x 2.5 to 3.5. The controller (height 2,
		/// radius 0.5) starts with its bottom 0.1 above the floor, so moving (1, -1, 0) lands it at
		/// x = 1 with its centre at y = 1, flagged Below. A further 5 along +x stops it at x = 2,
		/// where its radius meets the wall at 2.5, flagged Sides.
		/// </summary>
		[Fact]
		public void AMoveBlockSlidesTheControllerOnTheFloorStopsItAtAWallAndFlagsWhereItTouched()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Place<BoxCollider>(new Vector3(0f, -0.5f, 0f)).size = new Vector3(20f, 1f, 20f);
			Place<BoxCollider>(new Vector3(3f, 1f, 0f));
			CharacterController controller = Place<CharacterController>(new Vector3(0f, 1.1f, 0f));
			CharacterControllerMoveDo move = graph.AddBlock(new CharacterControllerMoveDo());
			graph.Run();

			move.CharacterControllerIn.Value = controller;
			move.motionIn.Value = new Vector3(1f, -1f, 0f);
			move.In();
			Assert.Equal(CollisionFlags.Below, move.result.Value);
			Assert.True(controller.isGrounded);
			Assert.Equal(1f, controller.transform.position.x, 2);
			Assert.Equal(1f, controller.transform.position.y, 2);

			move.motionIn.Value = new Vector3(5f, 0f, 0f);
			move.In();
			Assert.Equal(CollisionFlags.Sides, move.result.Value);
			Assert.Equal(2f, controller.transform.position.x, 2);
		}

		/// <summary>
		/// The ask block reads the ignored pair with its layers swapped, so reaching TRUE shows the
		/// pair holds in either order. The controller on layer 8 then moves the full 5 units
		/// through the layer-9 box with no collision flags.
		/// </summary>
		[Fact]
		public void AnIgnoredLayerPairIsKeptAndTheControllerPassesThroughIt()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Place<BoxCollider>(new Vector3(3f, 0f, 0f), 9);
			CharacterController controller = Place<CharacterController>(Vector3.zero, 8);
			PhysicsIgnoreLayerCollisionDo1 ignore = graph.AddBlock(new PhysicsIgnoreLayerCollisionDo1());
			PhysicsGetIgnoreLayerCollisionDo ask = graph.AddBlock(new PhysicsGetIgnoreLayerCollisionDo());
			Probe ignored = graph.AddBlock(new Probe());
			ignore.Link("Exit", ask);
			ask.Link("TRUE", ignored);
			ask.layer1In = ignore.layer2Out;
			ask.layer2In = ignore.layer1Out;
			graph.Run();

			ignore.layer1In.Value = 8;
			ignore.layer2In.Value = 9;
			ignore.In();
			controller.Move(new Vector3(5f, 0f, 0f));

			Assert.Single(ignored.Runs);
			Assert.Equal(5f, controller.transform.position.x, 3);
			Assert.Equal(CollisionFlags.None, controller.collisionFlags);
		}

		/// <summary>
		/// With radius 0.5, the spheres' near surfaces lie 0.9, 1.1 and 1.3 from the origin. A
		/// radius of 1 reaches only the first; 1.2 with no mask also reaches the layer-2 sphere;
		/// nothing lies near (0, 5, 0).
		/// </summary>
		[Fact]
		public void OverlapSphereFindsTheCollidersTheSphereTouches()
		{
			TestHost.NewGraph();
			SphereCollider near = Place<SphereCollider>(new Vector3(1.4f, 0f, 0f));
			Place<SphereCollider>(new Vector3(1.6f, 0f, 0f), 2);
			Place<SphereCollider>(new Vector3(-1.8f, 0f, 0f));

			Assert.Same(near, Assert.Single(Physics.OverlapSphere(Vector3.zero, 1f, Physics.kDefaultRaycastLayers)));
			Assert.Equal(2, Physics.OverlapSphere(Vector3.zero, 1.2f).Length);
			Assert.False(Physics.CheckSphere(new Vector3(0f, 5f, 0f), 1f));
		}
	}
}
