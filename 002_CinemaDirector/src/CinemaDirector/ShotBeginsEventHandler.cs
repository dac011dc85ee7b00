namespace CinemaDirector
{
	/// <summary>
	/// Class Used to describe a CutsceneEventHandler. 
	/// <param name="sender">Object launching the handler.</param>
	/// <param name="e">Parameters related to the shot.</param>
	/// </summary>
	public delegate void ShotBeginsEventHandler(object sender, ShotEventArgs e);
}
