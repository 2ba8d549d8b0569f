namespace Pirates.Tool
{
	/// <summary>The scene's resources: the shop's offers and the active level's reward.</summary>
	public class SceneResourseNm
	{
		static SceneResourseNm instanse;
		readonly CannonBallsSceneController sceneController = new CannonBallsSceneController();

		public static SceneResourseNm Instanse
		{
			get
			{
				if (instanse == null)
					instanse = new SceneResourseNm();
				return instanse;
			}
		}

		public CannonBallsSceneController SceneController
		{
			get { return sceneController; }
		}

		/// <summary>The reward coins of the active level; 0 outside the game's levels.</summary>
		public int GetRewardCoinsToLevel()
		{
			CannonBallsSceneController.Scene level = GameLevelsManager.GetLevelForName(SceneManager.GetActiveSceneName());
			return level == null ? 0 : level.rewardCoins;
		}
	}
}
