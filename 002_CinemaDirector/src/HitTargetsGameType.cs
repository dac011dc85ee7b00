using UnityEngine;

/// <summary>
/// A training: the human side, the player and the team mate in use, sends each ball across the
/// court at the targets on the other side. A ball scores when the human side last sent it across
/// and it did not touch the net; after ballsInTraining balls the training is over.
/// </summary>
public class HitTargetsGameType
{
	public int ballsInTraining = 5;
	public int ballsPlayed;
	public int targetsHit;
	protected VMatchWithGameType match;
	protected VTeam humanTeam;
	protected bool ballSentAcross;

	public void Init(VMatchWithGameType match)
	{
		this.match = match;
		humanTeam = match.CreateTeam();
		HumanVPlayer human = match.CreateHumanPlayer(humanTeam);
		AIVPlayer teamMate = match.CreateAIPlayer(humanTeam);
		match.AddTeam(humanTeam, new VPlayer[] { human, teamMate });
		VTeam targetsTeam = match.CreateTeam();
		match.AddTeam(targetsTeam, new VPlayer[0]);
	}

	public void StartGame()
	{
		ballsPlayed = 0;
		targetsHit = 0;
		ballSentAcross = false;
		Debug.Log("Training started: " + ballsInTraining + " balls");
	}

	public void OnBallHit(VTeam team, VPlayer playerThatHitBall, VolleyballBall ball, bool acrossCourt)
	{
		// The match has already recorded this hit as the last one.
		ballSentAcross = acrossCourt && match.lastHitTeam == humanTeam;
	}

	public void OnPointDone(bool touchedNet)
	{
		++ballsPlayed;
		if (ballSentAcross && !touchedNet)
		{
			++targetsHit;
		}
		ballSentAcross = false;
		Debug.Log("Ball " + ballsPlayed + " of " + ballsInTraining + ", targets hit: " + targetsHit);
		if (ballsPlayed >= ballsInTraining)
		{
			match.EndMatch();
			return;
		}
		humanTeam.OnOtherTeamStartServe();
	}
}
