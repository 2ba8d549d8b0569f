namespace Pirates.Tool
{
	/// <summary>
	/// The coin wallet: the count, what adds to it and what spends from it. Each change is told to
	/// the listeners through eOnUpdateCountCoins.
	/// </summary>
	public abstract class CoinManager
	{
		public abstract int GetCountCoins();

		/// <summary>Takes the cost from the count; false, and nothing taken, when the count is short.</summary>
		public abstract bool CostCoins(int costCount);

		public abstract void AddCoins(int count);

		protected abstract void eOnUpdateCountCoins();
	}
}
