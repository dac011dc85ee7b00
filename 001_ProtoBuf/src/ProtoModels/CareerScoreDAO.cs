/*
 * Holds one stage's saved result: its name, score, star count and timestamp.
 */
namespace ProtoModels
{
	public class CareerScoreDAO
	{
		public class StageScore
		{
			public string name;
			public float score;
			public int stars;
			public long timestamp;
		}
	}
}
