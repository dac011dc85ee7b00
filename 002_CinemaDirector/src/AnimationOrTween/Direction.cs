namespace AnimationOrTween
{
	/// <summary>
	/// Animation direction in relation to the current state.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Values match the sign of travel. Toggle is zero and therefore the default.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
