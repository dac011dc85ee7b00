namespace CinemaDirector
{
	/// <summary>
	/// Used for PropertyTypeInfo.
	/// Current value => value in the animated transform
	/// Value => value that will be set to the transform
	/// </summary>
	
	public enum ValueType
	{
		/// <summary>
		/// Inside CinemaDirector this name hides System.ValueType. Value is zero and therefore the
		/// default.
		/// </summary>
		Value,
		Current
	}
}
