/*
 * Settings for an in-game ad message: an action link and its kind, two images, a title, subtitle
 * and message, a minimum version and counts of games played and shows.
 */
namespace ProtoModels
{
	public enum ActionLinkType
	{
		None = 0,
		AppStore = 1
	}

	public class MessageAdConfigModel
	{
		public string actionLink;
		public ActionLinkType linkType;
		public string iconImage;
		public string screenshotImage;
		public int minVersion;
		public int playedGamesBeforeShow;
		public int maxNumShows;
		public int playedGamesBeforeShowAgain;
		public string adUID;
		public string title;
		public string subtitle;
		public string message;
	}
}
