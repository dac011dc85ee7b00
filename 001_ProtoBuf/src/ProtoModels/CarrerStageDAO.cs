/*
 * One career stage's saved stars, best score and the number of times it was played.
 */
namespace ProtoModels
{
	public class CarrerStageDAO
	{
		public string name;
		public int stars;
		public int bestScore;
		public int timesPlayed;
	}
}
