/// <summary>The same states as FSMStates, as a tree by group.</summary>
public static class FSM2VisualStudio
{
	/// <summary>
	/// Each const is an alias of an enum value, so it works in switch cases and attribute
	/// arguments.
	/// </summary>
	public static class AIM
	{
		public const FSMStates ON = FSMStates.AIM_ON;
		public const FSMStates OFF = FSMStates.AIM_OFF;
	}

	public static class Comix
	{
		public const FSMStates ON = FSMStates.Comix_ON;
		public const FSMStates OFF = FSMStates.Comix_OFF;
	}

	public static class Device
	{
		public const FSMStates iPad2 = FSMStates.Device_iPad2;
		public const FSMStates iPhone4 = FSMStates.Device_iPhone4;
	}

	public static class Platform
	{
		public const FSMStates Android = FSMStates.Platform_Android;

		/// <summary>
		/// Nested one level deeper because the state's name has two underscores; its FSM group is
		/// still Platform.
		/// </summary>
		public static class PC
		{
			public const FSMStates Standalone = FSMStates.Platform_PC_Standalone;
		}
	}
}
