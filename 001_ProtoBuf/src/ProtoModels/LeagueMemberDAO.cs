/*
 * One league member's saved name, human flag, results, difficulty and previous rank.
 */
namespace ProtoModels
{
	public class LeagueMemberDAO
	{
		public string name;
		public bool isHuman;
		public int flag;
		public int wins;
		public int points;
		public int difficulty;
		public int prevRank;
	}
}
