// Stand-in for the engine's UnityEngine.ExitGUIException (see README): thrown by GUIUtility.ExitGUI to leave the GUI pass.
using System;

namespace UnityEngine
{
	/// <summary>GUIUtility.ExitGUI throws it; whoever runs the GUI pass catches it. The rest is System.Exception's.</summary>
	public class ExitGUIException : Exception
	{
		public ExitGUIException()
		{
		}
	}
}
