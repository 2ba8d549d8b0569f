/*
 * Checks the camera, texture, mesh, material, renderer and quality blocks, mostly by chaining them
 * in a graph and firing the first block's In; the viewport and combine tests call engine methods
 * directly. Each test starts from TestHost.NewGraph. Cameras come from NewCamera, whose 640x480
 * render texture fixes the screen size in expected screen points. Vectors are compared by Near
 * within 0.001 per component.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
using UnityEngine;
using Xunit;

namespace Tests
{
	/// <summary>Camera, texture, mesh, material, renderer and quality blocks, run from an ElrivikComponent.</summary>
	[Collection("Engine")]
	public class RenderingTests
	{
		/// <summary>A camera at (0, 0, -10) looking down +z that renders into a 640x480 texture.</summary>
		private static Camera NewCamera(bool orthographic = false)
		{
			GameObject go = new GameObject("Camera");
			go.transform.position = new Vector3(0f, 0f, -10f);
			Camera camera = go.AddComponent<Camera>();
			// Rendering into this texture makes screen coordinates span its 640 by 480 pixels,
			// which is where the expected 320 and 480 come from.
			camera.targetTexture = new RenderTexture(640, 480, 24);
			camera.orthographic = orthographic;
			return camera;
		}

		private static void Near(Vector3 expected, object actual)
		{
			// Near unboxes actual as a Vector3, so a value of another type throws here instead of
			// failing the assertion.
			Vector3 v = (Vector3)actual;
			Assert.True(Math.Abs(expected.x - v.x) < 1e-3f && Math.Abs(expected.y - v.y) < 1e-3f && Math.Abs(expected.z - v.z) < 1e-3f, expected + " != " + v);
		}

		/// <summary>
		/// toWorld shares toScreen's camera port and takes its result as the position, so it
		/// converts the screen point straight back. The top-edge point at depth 10 maps to x = 320
		/// (half of 640), y = 480 (the texture's top) and z = 10, its distance in front of the
		/// camera.
		/// </summary>
		[Fact]
		public void ACameraBlockTurnsAWorldPointIntoAScreenPointAndBack()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			CameraWorldToScreenPointDo toScreen = graph.AddBlock(new CameraWorldToScreenPointDo());
			CameraScreenToWorldPointDo toWorld = graph.AddBlock(new CameraScreenToWorldPointDo());
			toScreen.Link("Exit", toWorld);
			toWorld.CameraIn = toScreen.CameraIn;
			toWorld.positionIn = toScreen.result;
			graph.Run();

			toScreen.CameraIn.Value = NewCamera();
			// 60 degrees of view: at 10 units the top edge is 10 * tan(30) up.
			toScreen.positionIn.Value = new Vector3(0f, 10f * (float)Math.Tan(Math.PI / 6), 0f);
			toScreen.In();

			Near(new Vector3(320f, 480f, 10f), toScreen.result.Value);
			Near((Vector3)toScreen.positionIn.Value, toWorld.result.Value);
		}

		/// <summary>
		/// The point (2, -1, 5) lies 15 in front of the camera at z = -10, and that depth is the
		/// viewport z in both projections. A point on the view axis lands at the viewport centre
		/// (0.5, 0.5). Converting the viewport point back must give the original point either way.
		/// </summary>
		[Theory]
		[InlineData(false)]
		[InlineData(true)]
		public void ViewportPointsAndRaysFollowTheProjection(bool orthographic)
		{
			TestHost.NewGraph();
			Camera camera = NewCamera(orthographic);
			Vector3 point = new Vector3(2f, -1f, 5f);

			Vector3 viewport = camera.WorldToViewportPoint(point);
			Ray ray = camera.ViewportPointToRay(viewport);

			Near(point, camera.ViewportToWorldPoint(viewport));
			Assert.Equal(15f, viewport.z, 3);
			// Orthographic rays are parallel to the view; perspective ones leave the eye.
			Near(orthographic ? new Vector3(0f, 0f, 1f) : new Vector3(2f, -1f, 15f).normalized, ray.direction);
			Near(new Vector3(0.5f, 0.5f, 15f), camera.WorldToViewportPoint(new Vector3(0f, 0f, 5f)));
		}

		/// <summary>
		/// One pixel of a 3x2 texture is set at (2, 1), the texture is encoded to PNG, and the
		/// bytes are loaded into a 1x1 texture, which is expected to become 3x2. The getter reads
		/// through the setter's x and y ports, so the colour must come back exactly, alpha 128
		/// included, while the untouched pixel (0, 0) is clear.
		/// </summary>
		[Fact]
		public void TexturePixelsRoundTripThroughEncodeToPNGAndLoadImage()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Texture2DSetPixelDo set = graph.AddBlock(new Texture2DSetPixelDo());
			Texture2DEncodeToPNGDo encode = graph.AddBlock(new Texture2DEncodeToPNGDo());
			Texture2DLoadImageDo load = graph.AddBlock(new Texture2DLoadImageDo());
			Texture2DGetPixelDo get = graph.AddBlock(new Texture2DGetPixelDo());
			set.Link("Exit", encode);
			encode.Link("Exit", load);
			// The getter runs only on LoadImage's TRUE path, so only a successful load reaches it.
			load.Link("TRUE", get);
			encode.Texture2DIn = set.Texture2DIn;
			load.dataIn = encode.result;
			get.Texture2DIn = load.Texture2DIn;
			get.xIn = set.xIn;
			get.yIn = set.yIn;
			graph.Run();

			Color color = new Color32(10, 200, 30, 128);
			set.Texture2DIn.Value = new Texture2D(3, 2);
			load.Texture2DIn.Value = new Texture2D(1, 1);
			set.xIn.Value = 2;
			set.yIn.Value = 1;
			set.colorIn.Value = color;
			set.In();

			Texture2D loaded = (Texture2D)load.Texture2DIn.Value;
			Assert.Equal(true, load.result.Value);
			Assert.Equal(new[] { 3, 2 }, new[] { loaded.width, loaded.height });
			Assert.Equal(color, get.result.Value);
			Assert.Equal(Color.clear, loaded.GetPixel(0, 0));
		}

		/// <summary>
		/// Four bytes that form no image make LoadImage return false and take FALSE once, and the
		/// texture keeps its width of 4.
		/// </summary>
		[Fact]
		public void LoadImageOfBytesThatAreNoImageTakesFalseAndKeepsTheTexture()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			Texture2DLoadImageDo load = graph.AddBlock(new Texture2DLoadImageDo());
			Probe onFalse = graph.AddBlock(new Probe());
			load.Link("FALSE", onFalse);
			graph.Run();

			load.Texture2DIn.Value = new Texture2D(4, 4);
			load.dataIn.Value = new byte[] { 1, 2, 3, 4 };
			load.In();

			Assert.Equal(false, load.result.Value);
			Assert.Equal(1, onFalse.Runs.Count);
			Assert.Equal(4, ((Texture2D)load.Texture2DIn.Value).width);
		}

		/// <summary>
		/// The first In has no renderer set and the second gets a Camera, which is not a Renderer.
		/// Both take Error, the message after the second is "Renderer is NULL", and Exit never
		/// runs.
		/// </summary>
		[Fact]
		public void AMissingOrWrongComponentTakesTheErrorPath()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			RendererboundsGet bounds = graph.AddBlock(new RendererboundsGet());
			Probe onExit = graph.AddBlock(new Probe());
			Probe onError = graph.AddBlock(new Probe());
			bounds.Link("Exit", onExit);
			bounds.Link("Error", onError);
			graph.Run();

			bounds.In();
			bounds.RendererIn.Value = NewCamera();
			bounds.In();

			Assert.Equal("Renderer is NULL", bounds.errorMessage.Value);
			Assert.Equal(2, onError.Runs.Count);
			Assert.Equal(0, onExit.Runs.Count);
		}

		/// <summary>
		/// The blocks chain vertices, triangles, normals, filter and bounds, and the filter takes
		/// the mesh coming out of triangles. The quad spans 0 to 1 in x and y, so its local bounds
		/// centre is (0.5, 0.5, 0), and the winding 0, 1, 2 gives normals along -z. At x = 5 with
		/// scale 2, the world bounds centre is (5 + 2·0.5, 2·0.5, 0) = (6, 1, 0), with size (2, 2,
		/// 0).
		/// </summary>
		[Fact]
		public void AGraphBuildsAMeshAndItsRendererBoundsFollowTheTransform()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			MeshverticesSet vertices = graph.AddBlock(new MeshverticesSet());
			MeshtrianglesSet triangles = graph.AddBlock(new MeshtrianglesSet());
			MeshRecalculateNormalsDo normals = graph.AddBlock(new MeshRecalculateNormalsDo());
			MeshFiltersharedMeshSet filter = graph.AddBlock(new MeshFiltersharedMeshSet());
			RendererboundsGet bounds = graph.AddBlock(new RendererboundsGet());
			vertices.Link("Exit", triangles);
			triangles.Link("Exit", normals);
			normals.Link("Exit", filter);
			filter.Link("Exit", bounds);
			triangles.MeshIn = vertices.MeshOut;
			normals.MeshIn = triangles.MeshOut;
			filter.sharedMeshIn = triangles.MeshOut;
			graph.Run();

			GameObject go = new GameObject("Quad");
			go.transform.position = new Vector3(5f, 0f, 0f);
			go.transform.localScale = new Vector3(2f, 2f, 2f);
			filter.MeshFilterIn.Value = go.AddComponent<MeshFilter>();
			bounds.RendererIn.Value = go.AddComponent<MeshRenderer>();
			vertices.MeshIn.Value = new Mesh();
			vertices.verticesIn.Value = new[] { new Vector3(0f, 0f, 0f), new Vector3(0f, 1f, 0f), new Vector3(1f, 0f, 0f), new Vector3(1f, 1f, 0f) };
			triangles.trianglesIn.Value = new[] { 0, 1, 2, 2, 1, 3 };
			vertices.In();

			Mesh mesh = (Mesh)triangles.MeshOut.Value;
			Bounds world = (Bounds)bounds.boundsOut.Value;
			Near(new Vector3(0f, 0f, -1f), mesh.normals[3]);
			Near(new Vector3(0.5f, 0.5f, 0f), mesh.bounds.center);
			Near(new Vector3(6f, 1f, 0f), world.center);
			Near(new Vector3(2f, 2f, 0f), world.size);
		}

		/// <summary>
		/// With mergeSubMeshes false, each part keeps its own submesh: six vertices and two
		/// submeshes, with the second's indices shifted by 3 to {3, 4, 5}. The second copy moves 3
		/// along z, so the bounds run 0 to 3 in z, centred at (0.5, 0.5, 1.5).
		/// </summary>
		[Fact]
		public void CombineMeshesMovesEachPartByItsMatrix()
		{
			TestHost.NewGraph();
			Mesh part = new Mesh();
			part.vertices = new[] { Vector3.zero, new Vector3(0f, 1f, 0f), new Vector3(1f, 0f, 0f) };
			part.triangles = new[] { 0, 1, 2 };
			Mesh combined = new Mesh();

			combined.CombineMeshes(new[] {
				new CombineInstance { mesh = part, transform = Matrix4x4.identity },
				new CombineInstance { mesh = part, transform = Matrix4x4.TRS(new Vector3(0f, 0f, 3f), Quaternion.identity, Vector3.one) },
			}, false);

			Assert.Equal(6, combined.vertexCount);
			Assert.Equal(2, combined.subMeshCount);
			Assert.Equal(new[] { 3, 4, 5 }, combined.GetTriangles(1));
			Near(new Vector3(0.5f, 0.5f, 1.5f), combined.bounds.center);
		}

		/// <summary>
		/// Reading Renderer.material yields a new material that also becomes the renderer's
		/// sharedMaterial. The red set through it therefore never reaches the original, which keeps
		/// its white _Color default. getColor reads _Color by name and finds that red, showing
		/// color is that property.
		/// </summary>
		[Fact]
		public void RendererMaterialIsItsOwnCopyAndColorIsTheColorProperty()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			RenderermaterialGet material = graph.AddBlock(new RenderermaterialGet());
			MaterialcolorSet color = graph.AddBlock(new MaterialcolorSet());
			MaterialGetColorDo getColor = graph.AddBlock(new MaterialGetColorDo());
			material.Link("Exit", color);
			color.Link("Exit", getColor);
			color.MaterialIn = material.materialOut;
			getColor.MaterialIn = material.materialOut;
			graph.Run();

			Material shared = new Material("Shader \"Test/Tinted\" { Properties { _Color (\"Tint\", Color) = (1,1,1,1) } SubShader { Pass { } } }");
			MeshRenderer renderer = new GameObject("Box").AddComponent<MeshRenderer>();
			renderer.sharedMaterial = shared;
			material.RendererIn.Value = renderer;
			color.colorIn.Value = Color.red;
			getColor.propertyNameIn.Value = "_Color";
			material.In();

			Assert.NotSame(shared, material.materialOut.Value);
			Assert.Same(renderer.sharedMaterial, material.materialOut.Value);
			Assert.Equal(Color.red, getColor.result.Value);
			Assert.Equal(Color.white, shared.color);
		}

		/// <summary>
		/// Each pass steps the level and reads it back. The expected top index after one increase
		/// means the level then sits at the highest index; two decreases give top - 1 and top - 2,
		/// and a decrease from 0 leaves 0.
		/// </summary>
		[Fact]
		public void QualityLevelsMoveOneStepAndStopAtTheEnds()
		{
			ElrivikComponent graph = TestHost.NewGraph();
			QualitySettingsIncreaseLevelDo1 up = graph.AddBlock(new QualitySettingsIncreaseLevelDo1());
			QualitySettingsDecreaseLevelDo1 down = graph.AddBlock(new QualitySettingsDecreaseLevelDo1());
			QualitySettingsGetQualityLevelDo level = graph.AddBlock(new QualitySettingsGetQualityLevelDo());
			graph.Run();
			// names has one entry per level, so the highest index is its length minus one.
			int top = QualitySettings.names.Length - 1;
			List<object> seen = new List<object>();

			foreach (Action step in new Action[] { up.In, down.In, down.In })
			{
				step();
				level.In();
				seen.Add(level.result.Value);
			}
			QualitySettings.SetQualityLevel(0);
			down.In();
			level.In();
			seen.Add(level.result.Value);

			Assert.Equal(new object[] { top, top - 1, top - 2, 0 }, seen);
		}
	}
}
