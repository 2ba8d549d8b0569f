// The host's part (see README), not an engine type: what the engine's player loop does, for the example and the tests.
namespace UnityEngine
{
	public static class EngineHost
	{
		// One frame: time moves on, then pending Starts, FixedUpdates for the fixed steps passed, Update, due Invoke timers,
		// coroutines, LateUpdate, end-of-frame coroutines, and last what Destroy marked for this frame.
		public static void Frame(float deltaTime = 1f / 60f)
		{
			Application.BeginFrame();
			Time.Advance(deltaTime);
			MonoBehaviour.StartPending();
			while (Time.FixedStep()) MonoBehaviour.SendToAll("FixedUpdate");
			MonoBehaviour.SendToAll("Update");
			MonoBehaviour.RunInvokes();
			Coroutine.Resume(false);
			MonoBehaviour.SendToAll("LateUpdate");
			Coroutine.Resume(true);
			Object.DestroyDue();
			Input.EndFrame();
		}

		// Empties the scene, the resources and the time (for test isolation).
		public static void Reset()
		{
			Object.Clear();
			Coroutine.Clear();
			lock (Resources.s_assets) Resources.s_assets.Clear();
			Time.Reset();
			Application.Reset();
			PlayerPrefs.Reset();
			Input.Reset();
			Screen.Reset();
			TouchScreenKeyboard.Reset();
			Physics.Reset();
			AudioListener.Reset();
			AudioSettings.Reset();
			GUI.Reset();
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

		// The platform part: what the player's machine, its user and the build give.
		public static void SetLevels(params string[] names) { Application.SetLevels(names); }
		public static void SetPersistentDataPath(string path) { Application.SetPersistentDataPath(path); }
		public static void SetLevelLoadFrames(int frames) { Application.SetLoadFrames(frames); }
		public static void SetInternetReachability(NetworkReachability reachability) { Application.SetInternetReachability(reachability); }
		public static void SetScreen(float dpi, params Resolution[] resolutions) { Screen.SetDisplay(dpi, resolutions); }
		public static void SetKey(KeyCode key, bool held) { Input.SetKey(key, held); }
		public static void SetKey(string name, bool held) { Input.SetKey(name, held); }
		public static void SetButton(string name, bool held) { Input.SetButton(name, held); }
		public static void SetMouseButton(int button, bool held) { Input.SetMouseButton(button, held); }
		public static void SetAxis(string name, float value) { Input.SetAxis(name, value); }
		public static void SetMousePosition(Vector3 position) { Input.s_MousePosition = position; }
		public static void SetInputString(string typed) { Input.s_InputString = typed; }
		public static void SetDeviceOrientation(DeviceOrientation orientation) { Input.s_DeviceOrientation = orientation; }
		public static void AddTouch(int fingerId, TouchPhase phase, Vector2 position, Vector2 deltaPosition, float deltaTime, int tapCount) { Input.AddTouch(fingerId, phase, position, deltaPosition, deltaTime, tapCount); }
		public static void SetAcceleration(Vector3 acceleration, float deltaTime) { Input.AddAcceleration(acceleration, deltaTime); }
		public static void CloseKeyboard(TouchScreenKeyboard keyboard, bool canceled) { keyboard.Close(canceled); }
		public static void SetGyroscope(Quaternion attitude, Vector3 rotationRate, Vector3 rotationRateUnbiased, Vector3 gravity, Vector3 userAcceleration)
		{
			Gyroscope gyro = Input.gyro;
			gyro.m_Attitude = attitude;
			gyro.m_RotationRate = rotationRate;
			gyro.m_RotationRateUnbiased = rotationRateUnbiased;
			gyro.m_Gravity = gravity;
			gyro.m_UserAcceleration = userAcceleration;
		}
	}
}
