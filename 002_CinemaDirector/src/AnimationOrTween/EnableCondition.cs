namespace AnimationOrTween
{
	/// <summary>
	/// Tween's behavior when it's enabled.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// DoNothing is zero, so it is the default value.
		/// </summary>
		DoNothing = 0,
		EnableThenPlay = 1,
	}
}
