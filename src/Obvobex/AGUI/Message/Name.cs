namespace Obvobex.AGUI.Message
{
	/// <summary>
	/// The AGUI message names the scripts use. None names no message: an event handler left at None
	/// sends nothing.
	/// </summary>
	public enum Name
	{
		None,
		BackToCampaigns,
		Click_BonusShoot_TripleDone,
		Click_BonusShoot_turellDone,
		Click_Campaign_BonusFirst,
		Click_Campaign_BonusSecond,
		Click_Campaign_BonusThird,
		Click_Campaign_First,
		Click_Campaign_Second,
		Click_Campaign_Third,
		Click_GEO_Other,
		Click_GEO_Russia,
		Click_HelpButton,
		Click_NextLevel,
		Click_RestartLevel,
		Disable_ButtonNext,
		Disable_HighScore,
		HelpOffScreen,
		NewHighScore,
		NextHelpScreen,
		Shoot_BonusAdditionalShoot,
		Shop_Buy_Kraken,
		Shop_Buy_MiniGun,
		Shop_Buy_Volley,
		Shop_NotEnoughCoins,
		Shop_PurchaseSuccessful,
		Show_DefeatWindow,
		Show_DefeatWindow2,
		Show_VictoryWindow,
		StateVictory,
		Store_Unlock_Window,
		Store_Unlock_WindowAttemp,
		TickSoundScore,
		TickSoundStart,
		Vote_Button_Canceled,
		Vote_Button_Confirm,
		Vote_Button_Late,
		Vote_RewardPlayer
	}
}
