using System;

namespace Obvobex.Elrivik.Runtime
{
	/// <summary>What a ParameterEvents getter fills in when its variable is read.</summary>
	public class VariableEventArgs : EventArgs
	{
		public object variableValue;
	}
}
