// Stand-in for the engine's UnityEngine.SystemInfo (see README): what .NET can tell about this machine; there is no
// graphics device and no handheld sensor, so those answer zero, empty or false.
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public class SystemInfo
	{
		public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }

		public static string processorType { get { return RuntimeInformation.ProcessArchitecture.ToString(); } }

		public static int processorCount { get { return Environment.ProcessorCount; } }

		/// <summary>In megabytes.</summary>
		public static int systemMemorySize
		{
			get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
		}

		public static string deviceName { get { return Environment.MachineName; } }

		/// <summary>.NET does not name the machine's model.</summary>
		public static string deviceModel { get { return ""; } }

		public static DeviceType deviceType { get { return DeviceType.Desktop; } }

		/// <summary>A hash of this machine's and this user's names: the same on every run here.</summary>
		public static string deviceUniqueIdentifier
		{
			get
			{
				byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
				return Convert.ToHexString(hash).ToLowerInvariant();
			}
		}

		public static string graphicsDeviceName { get { return ""; } }

		public static string graphicsDeviceVendor { get { return ""; } }

		public static string graphicsDeviceVersion { get { return ""; } }

		public static int graphicsDeviceID { get { return 0; } }

		public static int graphicsDeviceVendorID { get { return 0; } }

		public static int graphicsMemorySize { get { return 0; } }

		public static int graphicsPixelFillrate { get { return 0; } }

		public static int graphicsShaderLevel { get { return 0; } }

		public static int supportedRenderTargetCount { get { return 0; } }

		public static bool supportsShadows { get { return false; } }

		public static bool supportsRenderTextures { get { return false; } }

		public static bool supportsImageEffects { get { return false; } }

		public static bool supports3DTextures { get { return false; } }

		public static bool supportsComputeShaders { get { return false; } }

		public static bool supportsInstancing { get { return false; } }

		public static bool supportsVertexPrograms { get { return false; } }

		public static bool supportsAccelerometer { get { return false; } }

		public static bool supportsGyroscope { get { return false; } }

		public static bool supportsLocationService { get { return false; } }

		public static bool supportsVibration { get { return false; } }

		public static bool SupportsRenderTextureFormat(RenderTextureFormat format)
		{
			return false;
		}
	}
}
