using UnityEngine;

namespace Pirates.Controll
{
	/// <summary>
	/// The level's score rules: the stars a share of the start score earns, and the bonus reward
	/// left out of that start score.
	/// </summary>
	public class ScoreManagerNm : MonoBehaviour
	{
		static ScoreManagerNm instance;

		/// <summary>The score the level's bonus pays, not counted in the share the stars are earned by.</summary>
		public int bonusReward;

		/// <summary>The level's score manager; made on first use when the scene has none.</summary>
		public static ScoreManagerNm Instance
		{
			get
			{
				if (instance == null)
					instance = FindObjectOfType(typeof(ScoreManagerNm)) as ScoreManagerNm;
				if (instance == null)
					instance = new GameObject("ScoreManager").AddComponent<ScoreManagerNm>();
				return instance;
			}
		}

		/// <summary>Stars for the share (0..1) of the start score: 3 from 0.9, 2 from 0.6, 1 from 0.3.</summary>
		public static int GetCoutnenableStars(float share)
		{
			if (share >= 0.9f)
				return 3;
			if (share >= 0.6f)
				return 2;
			if (share >= 0.3f)
				return 1;
			return 0;
		}
	}
}
