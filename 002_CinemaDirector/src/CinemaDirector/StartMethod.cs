namespace CinemaDirector
{
	/// <summary>
	/// The method by which a cutscene starts.
	/// </summary>
	public enum StartMethod
	{
        /// <summary>
		/// Called OnStart 
		/// </summary>
		OnStart,
		/// <summary>
		/// Called OnTrigger being entered.
		/// </summary>
		OnTrigger,
		/// <summary>
		/// None is last, so the default value is OnStart.
		/// </summary>
		None
	}
}
