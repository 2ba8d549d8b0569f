/*
 * Lazily created single instance that owns the level-progress store and the coin manager. The
 * first access to Instanse builds both, which loads saved levels and coins from PlayerPrefs at
 * that moment.
 */
#region


#endregion

namespace Pirates.Tool
{
    public class GameToolsFactory
    {
        static GameToolsFactory instanse;
        CoinManager             coinManager;
        aLevelMemory            levelScoreManager;

        GameToolsFactory()
        {
            levelScoreManager = new LevelDataList();
            coinManager       = new iCloudCoinManager();
        }

        public static GameToolsFactory Instanse
        {
            get
            {
                if (instanse == null)
                {
                    instanse = new GameToolsFactory();
                }
                return instanse;
            }
        }

        public aLevelMemory LevelScoreManager
        {
            get { return levelScoreManager; }
        }

        /// <summary>
        /// Shortcut to the coin manager held by the shared instance.
        /// </summary>
        public static CoinManager GetCoinManager()
        {
            return Instanse.coinManager;
        }
    }
}
