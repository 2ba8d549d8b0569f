// The host's part (see README), not an engine type: what the engine's player loop does, for the example and the tests.
namespace UnityEngine
{
	public static class EngineHost
	{
		// One frame: time moves on, then pending Starts, FixedUpdates for the fixed steps passed, Update, due Invoke timers,
		// coroutines, LateUpdate, end-of-frame coroutines, and last what Destroy marked for this frame.
		public static void Frame(float deltaTime = 1f / 60f)
		{
			Time.Advance(deltaTime);
			MonoBehaviour.StartPending();
			while (Time.FixedStep()) MonoBehaviour.SendToAll("FixedUpdate");
			MonoBehaviour.SendToAll("Update");
			MonoBehaviour.RunInvokes();
			Coroutine.Resume(false);
			MonoBehaviour.SendToAll("LateUpdate");
			Coroutine.Resume(true);
			Object.DestroyDue();
		}

		// Empties the scene, the resources and the time (for test isolation).
		public static void Reset()
		{
			Object.Clear();
			Coroutine.Clear();
			lock (Resources.s_assets) Resources.s_assets.Clear();
			Time.Reset();
			Physics.Reset();
			// The rendering part's settings: quality level, active and pooled render targets, current camera.
			QualitySettings.ResetStatics(); Texture.ResetStatics(); RenderTexture.ResetStatics(); Shader.ResetStatics(); Camera.ResetStatics();
		}

		// Puts an asset where Resources.Load finds it; a GameObject given here leaves the scene and becomes a prefab.
		public static void AddResource(string path, Object asset)
		{
			asset.m_isAsset = true;
			if (asset is GameObject) ((GameObject)asset).MarkAsset();
			lock (Resources.s_assets) Resources.s_assets.Add(new System.Collections.Generic.KeyValuePair<string, Object>(path, asset));
		}
	}
}
