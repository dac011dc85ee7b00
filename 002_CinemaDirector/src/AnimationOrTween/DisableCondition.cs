namespace AnimationOrTween
{
	/// <summary>
	/// Tween's behavior when it gets disabled.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// These mirror Direction's values: -1 for reverse, 0 for none and +1 for forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
