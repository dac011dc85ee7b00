using UnityEngine;

/// <summary>
/// One side of the court: court side -1 or 1 is the sign of its half's z.
/// </summary>
public class VTeam : MonoBehaviour
{
	public int myCourtSide;
	public int teamIndex;
	public VPlayer[] players = new VPlayer[0];
	public VMatch match;
	public VolleyballBall ball;

	public void Init(int side, VPlayer[] players, VMatch match, VolleyballBall ball)
	{
		myCourtSide = side;
		this.players = players;
		this.match = match;
		this.ball = ball;
	}

	/// <summary>
	/// Places the players side by side in their half to receive the other team's serve.
	/// </summary>
	public void OnOtherTeamStartServe()
	{
		for (int i = 0; i < players.Length; ++i)
		{
			float x = (i - 0.5f * (players.Length - 1)) * 3f;
			players[i].transform.position = new Vector3(x, 0f, myCourtSide * 6f);
		}
	}
}
