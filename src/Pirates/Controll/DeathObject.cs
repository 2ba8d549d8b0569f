using System;
using UnityEngine;

namespace Pirates.Controll
{
	/// <summary>A target of the level: destroying it scores gameScore.score.</summary>
	public class DeathObject : MonoBehaviour
	{
		[Serializable]
		public class GameScore
		{
			public int score;
		}

		public GameScore gameScore = new GameScore();
	}
}
