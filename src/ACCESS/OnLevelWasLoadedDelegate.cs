namespace ACCESS
{
	/// <summary>A listener run after each level load (SceneManager.AddOnLevelWasLoadListner).</summary>
	public delegate void OnLevelWasLoadedDelegate();
}
