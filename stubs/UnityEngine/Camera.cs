// Stand-in for the engine's UnityEngine.Camera (see README): real view/projection math and point conversions; draws nothing.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	/// <summary>
	/// A camera: its view follows its transform (looking down its forward axis), its projection its
	/// field of view or orthographic size, aspect and clip planes, and its pixel rect its viewport
	/// rect on the screen or target texture. Nothing is drawn: Render and DoClear clear the target
	/// to the background colour when the clear flags say so, and keep no more.
	/// </summary>
	public class Camera : Behaviour
	{
		float? customAspect;
		Matrix4x4? customProjection;
		Matrix4x4? customWorldToCamera;
		Vector3 sample, previousSample;
		float sampleTime, previousTime;
		int sampleFrame = -1;
		bool hasPrevious;

		public Camera()
		{
			fieldOfView = 60f;
			nearClipPlane = 0.3f;
			farClipPlane = 1000f;
			orthographicSize = 5f;
			rect = new Rect(0f, 0f, 1f, 1f);
			clearFlags = CameraClearFlags.Skybox;
			backgroundColor = new Color(0.19215687f, 0.3019608f, 0.4745098f, 0.019607844f);
			cullingMask = -1;
			renderingPath = RenderingPath.UsePlayerSettings;
			layerCullDistances = new float[32];
			useOcclusionCulling = true;
		}

		public float fieldOfView { get; set; }
		public float nearClipPlane { get; set; }
		public float farClipPlane { get; set; }
		public bool orthographic { get; set; }
		public float orthographicSize { get; set; }
		public float fov { get { return fieldOfView; } set { fieldOfView = value; } }
		public float near { get { return nearClipPlane; } set { nearClipPlane = value; } }
		public float far { get { return farClipPlane; } set { farClipPlane = value; } }
		public bool isOrthoGraphic { get { return orthographic; } set { orthographic = value; } }
		public float depth { get; set; }
		public int cullingMask { get; set; }
		public Color backgroundColor { get; set; }
		public CameraClearFlags clearFlags { get; set; }
		public DepthTextureMode depthTextureMode { get; set; }
		public bool hdr { get; set; }
		public float[] layerCullDistances { get; set; }
		public bool layerCullSpherical { get; set; }
		public RenderingPath renderingPath { get; set; }
		public RenderTexture targetTexture { get; set; }
		public TransparencySortMode transparencySortMode { get; set; }
		public bool useOcclusionCulling { get; set; }
		/// <summary>The viewport rect, in 0..1 of the screen or target texture.</summary>
		public Rect rect { get; set; }
		internal Shader replacementShader { get; private set; }
		internal string replacementTag { get; private set; }

		/// <summary>The player's rendering path (forward) when the camera asks for it.</summary>
		public RenderingPath actualRenderingPath
		{
			get { return renderingPath == RenderingPath.UsePlayerSettings ? RenderingPath.Forward : renderingPath; }
		}

		/// <summary>The camera rendering now (or set up by SetupCurrent); null outside rendering.</summary>
		public static Camera current { get; private set; }

		/// <summary>The enabled cameras on active GameObjects, lowest depth first.</summary>
		public static Camera[] allCameras
		{
			get
			{
				return FindObjectsOfType(typeof(Camera)).Cast<Camera>().Where(c => c.enabled).OrderBy(c => c.depth).ToArray();
			}
		}

		/// <summary>The first enabled camera tagged "MainCamera".</summary>
		public static Camera main
		{
			get { return Array.Find(allCameras, c => c.gameObject.CompareTag("MainCamera")); }
		}

		public static Camera mainCamera { get { return main; } }

		public static void SetupCurrent(Camera cur)
		{
			current = cur;
		}

		/// <summary>The viewport rect in pixels of the screen, or of the target texture.</summary>
		public Rect pixelRect
		{
			get
			{
				float w = targetTexture != null ? targetTexture.width : Screen.width;
				float h = targetTexture != null ? targetTexture.height : Screen.height;
				float x0 = Math.Clamp(rect.x, 0f, 1f), y0 = Math.Clamp(rect.y, 0f, 1f);
				float x1 = Math.Clamp(rect.x + rect.width, 0f, 1f), y1 = Math.Clamp(rect.y + rect.height, 0f, 1f);
				return new Rect(x0 * w, y0 * h, (x1 - x0) * w, (y1 - y0) * h);
			}
			set
			{
				float w = targetTexture != null ? targetTexture.width : Screen.width;
				float h = targetTexture != null ? targetTexture.height : Screen.height;
				rect = new Rect(value.x / w, value.y / h, value.width / w, value.height / h);
			}
		}

		public float pixelWidth { get { return pixelRect.width; } }
		public float pixelHeight { get { return pixelRect.height; } }

		public float GetScreenWidth()
		{
			return Screen.width;
		}

		public float GetScreenHeight()
		{
			return Screen.height;
		}

		/// <summary>Width over height: set, or that of the pixel rect.</summary>
		public float aspect
		{
			get { return customAspect ?? (pixelHeight > 0f ? pixelWidth / pixelHeight : 1f); }
			set { customAspect = value; }
		}

		public void ResetAspect()
		{
			customAspect = null;
		}

		/// <summary>Set, or made from the field of view / orthographic size, aspect and clip planes (OpenGL style).</summary>
		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (customProjection.HasValue)
				{
					return customProjection.Value;
				}
				if (orthographic)
				{
					float w = orthographicSize * aspect;
					return Matrix4x4.Ortho(-w, w, -orthographicSize, orthographicSize, nearClipPlane, farClipPlane);
				}
				return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
			}
			set { customProjection = value; }
		}

		public void ResetProjectionMatrix()
		{
			customProjection = null;
		}

		/// <summary>Set, or the inverse of the transform's position and rotation with z flipped (the camera looks down -z).</summary>
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				if (customWorldToCamera.HasValue)
				{
					return customWorldToCamera.Value;
				}
				Matrix4x4 pose = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one);
				return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * pose.inverse;
			}
			set { customWorldToCamera = value; }
		}

		public void ResetWorldToCameraMatrix()
		{
			customWorldToCamera = null;
		}

		public Matrix4x4 cameraToWorldMatrix { get { return worldToCameraMatrix.inverse; } }

		/// <summary>How fast the camera moved between the last two frames its velocity was asked in.</summary>
		public Vector3 velocity
		{
			get
			{
				if (Time.frameCount != sampleFrame)
				{
					previousSample = sample;
					previousTime = sampleTime;
					sample = transform.position;
					sampleTime = Time.time;
					hasPrevious = sampleFrame >= 0;
					sampleFrame = Time.frameCount;
				}
				return hasPrevious && sampleTime > previousTime ? (sample - previousSample) / (sampleTime - previousTime) : Vector3.zero;
			}
		}

		/// <summary>x, y in 0..1 across the viewport; z the distance in front of the camera.</summary>
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			Vector3 view = worldToCameraMatrix.MultiplyPoint3x4(position);
			Vector3 ndc = Transform(projectionMatrix, view);
			return new Vector3((ndc.x + 1f) * 0.5f, (ndc.y + 1f) * 0.5f, -view.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			return ViewportToScreenPoint(WorldToViewportPoint(position));
		}

		/// <summary>The world point at that viewport spot, z units in front of the camera.</summary>
		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			Matrix4x4 unproject = projectionMatrix.inverse;
			float x = position.x * 2f - 1f, y = position.y * 2f - 1f;
			Vector3 nearPoint = Transform(unproject, new Vector3(x, y, -1f));
			Vector3 farPoint = Transform(unproject, new Vector3(x, y, 1f));
			float t = (position.z + nearPoint.z) / (nearPoint.z - farPoint.z);
			Vector3 view = nearPoint + (farPoint - nearPoint) * t;
			return cameraToWorldMatrix.MultiplyPoint3x4(view);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return ViewportToWorldPoint(ScreenToViewportPoint(position));
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
		}

		public Vector3 ViewportToScreenPoint(Vector3 position)
		{
			Rect r = pixelRect;
			return new Vector3(position.x * r.width + r.x, position.y * r.height + r.y, position.z);
		}

		/// <summary>A ray from the near plane through that viewport spot.</summary>
		public Ray ViewportPointToRay(Vector3 position)
		{
			Vector3 from = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			Vector3 to = ViewportToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
			return new Ray(from, (to - from).normalized);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return ViewportPointToRay(ScreenToViewportPoint(position));
		}

		/// <summary>m times (p, 1), divided by w.</summary>
		static Vector3 Transform(Matrix4x4 m, Vector3 p)
		{
			float w = m.m30 * p.x + m.m31 * p.y + m.m32 * p.z + m.m33;
			return new Vector3(
				(m.m00 * p.x + m.m01 * p.y + m.m02 * p.z + m.m03) / w,
				(m.m10 * p.x + m.m11 * p.y + m.m12 * p.z + m.m13) / w,
				(m.m20 * p.x + m.m21 * p.y + m.m22 * p.z + m.m23) / w);
		}

		/// <summary>Clears the target (the screen when none) to the background colour when the flags clear colour.</summary>
		public void DoClear()
		{
			if (clearFlags == CameraClearFlags.SolidColor || clearFlags == CameraClearFlags.Skybox)
			{
				if (targetTexture != null)
				{
					targetTexture.contents = backgroundColor;
				}
				else
				{
					RenderTexture.screenContents = backgroundColor;
				}
			}
		}

		/// <summary>Nothing is drawn: the target is cleared as the flags say, with this camera current meanwhile.</summary>
		public void Render()
		{
			Camera previous = current;
			RenderDontRestore();
			current = previous;
		}

		public void RenderDontRestore()
		{
			current = this;
			DoClear();
		}

		public void RenderWithShader(Shader shader, string replacementTag)
		{
			Render();
		}

		public void SetReplacementShader(Shader shader, string replacementTag)
		{
			replacementShader = shader;
			this.replacementTag = replacementTag;
		}

		public void ResetReplacementShader()
		{
			replacementShader = null;
			replacementTag = null;
		}

		public bool RenderToCubemap(Cubemap cubemap)
		{
			return RenderToCubemap(cubemap, 63);
		}

		/// <summary>Nothing is drawn; true when there is a cubemap to render into.</summary>
		public bool RenderToCubemap(Cubemap cubemap, int faceMask)
		{
			return cubemap != null;
		}

		public bool RenderToCubemap(RenderTexture cubemap)
		{
			return RenderToCubemap(cubemap, 63);
		}

		/// <summary>Nothing is drawn; true when there is a texture to render into.</summary>
		public bool RenderToCubemap(RenderTexture cubemap, int faceMask)
		{
			return cubemap != null;
		}

		/// <summary>Takes every setting of the other camera and its position and rotation.</summary>
		public void CopyFrom(Camera other)
		{
			fieldOfView = other.fieldOfView;
			nearClipPlane = other.nearClipPlane;
			farClipPlane = other.farClipPlane;
			orthographic = other.orthographic;
			orthographicSize = other.orthographicSize;
			depth = other.depth;
			cullingMask = other.cullingMask;
			backgroundColor = other.backgroundColor;
			clearFlags = other.clearFlags;
			depthTextureMode = other.depthTextureMode;
			hdr = other.hdr;
			layerCullDistances = (float[])other.layerCullDistances.Clone();
			layerCullSpherical = other.layerCullSpherical;
			renderingPath = other.renderingPath;
			targetTexture = other.targetTexture;
			transparencySortMode = other.transparencySortMode;
			useOcclusionCulling = other.useOcclusionCulling;
			rect = other.rect;
			customAspect = other.customAspect;
			customProjection = other.customProjection;
			customWorldToCamera = other.customWorldToCamera;
			transform.position = other.transform.position;
			transform.rotation = other.transform.rotation;
		}

		internal static void ResetStatics()
		{
			current = null;
		}
	}
}
