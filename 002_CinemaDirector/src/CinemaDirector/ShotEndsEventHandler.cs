namespace CinemaDirector
{
	/// <summary>
	/// Muniter class used to describe ShotEndsEventHandler. All such events will take this form in the end.
	/// <param name="sender">Object communiating the event.</param>
	/// <param name="e">Arguements specific to ending a shot.</param>
	/// </summary>
	public delegate void ShotEndsEventHandler(object sender, ShotEventArgs e);
}
