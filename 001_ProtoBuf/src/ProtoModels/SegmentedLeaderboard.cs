using System.Collections.Generic;
using ProtoBuf;

namespace ProtoModels.Lead
{
	public class SegmentedLeaderboard : Extensible
	{
		public string name;
		public int priority;
		// The reader adds to this list and never stores a new one, so it must start made.
		public List<RankRange> rankRange = new List<RankRange>();
		public Leaderboard.Ranking player;
		public Leaderboard.Prize winnings;
		public int totalInLead;

		public class RankRange : Extensible
		{
			public string name;
			public Prizes prizes;
			// Filled in place by the reader, like rankRange.
			public List<Leaderboard.Ranking> players = new List<Leaderboard.Ranking>();

			public class Prizes : Extensible
			{
				public int gets_coins;
				public int gest_cash;
			}
		}
	}
}
