namespace Obvobex.AGUI
{
	/// <summary>The animation state picked on an animation-state handler; no script reads a value of it.</summary>
	public enum AnimationStateType
	{
	}
}
