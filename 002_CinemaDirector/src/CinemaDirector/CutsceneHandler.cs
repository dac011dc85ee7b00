namespace CinemaDirector
{
	/// <summary>
	/// Delegate used to describe a CutsceneHandler.
	/// <param name="sender">Cutscene requesting handler</param>
	/// <param name="e">Arguements relating to the cutscene.</param>
	/// </summary>
	public delegate void CutsceneHandler(object sender, CutsceneEventArgs e);
}
