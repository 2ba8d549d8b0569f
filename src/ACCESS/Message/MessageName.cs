namespace ACCESS.Message
{
	/// <summary>The ACCESS message names the scripts use; None names no message.</summary>
	public enum MessageName
	{
		None,
		Click_HelpButton,
		GAME_FIRST_START,
		HelpOffScreen,
		LoadingScreen_20,
		LoadingScreen_40,
		LoadingScreen_60,
		LoadingScreen_80,
		NextHelpScreen,
		SceneManager_BeforeLoadNewScene,
		SceneManager_ReplaceMaterials,
		Shop_PurcharaseOpetLevelsDone,
		Shop_PurchaseSuccessful
	}
}
